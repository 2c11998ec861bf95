/*
 * Data contract carrying three decimal front-end settings, serialized under the contract names.
 * Each is an auto-property that is zero until set or deserialized.
 */
using System.Runtime.Serialization;

namespace Quarimex.Pos.Contracts.Data
{
    [DataContract(Name = "frontSettings")]
    public sealed class FrontSettings
    {
        [DataMember(Name = "maxPaymentPercent")]
        public decimal MaxPaymentPercent { get; set; }

        [DataMember(Name = "requiredChequeSum")]
        public decimal RequiredChequeSum { get; set; }

        [DataMember(Name = "minBalanceForPayment")]
        public decimal MinBalanceForPayment { get; set; }
    }
}
