/*
 * Data contract grouping one order id with its wallet payments. Payments stays null until assigned
 * or deserialized.
 */
using System;
using System.Runtime.Serialization;

namespace Quarimex.Pos.Contracts.Data
{
    [DataContract(Name = "orderPayments")]
    public sealed class OrderPayments
    {
        [DataMember(Name = "orderId")]
        public Guid OrderId { get; set; }

        [DataMember(Name = "payments")]
        public WalletPayment[] Payments { get; set; }
    }
}
