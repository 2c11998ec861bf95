/*
 * Holds one payment's wallet id and amount for DataContractSerializer, which writes them under the
 * element names walletPayment, walletId and sum.
 */
using System;
using System.Runtime.Serialization;

namespace Quarimex.Pos.Contracts.Data
{
    [DataContract(Name = "walletPayment")]
    public sealed class WalletPayment
    {
        [DataMember(Name = "walletId")]
        public Guid WalletId { get; set; }

        [DataMember(Name = "sum")]
        public decimal Sum { get; set; }
    }
}
