/*
 * Data contract pairing one parent order id with an array of child order ids.
 */
using System;
using System.Runtime.Serialization;

namespace Quarimex.Pos.Contracts.Data
{
    [DataContract(Name = "dividedOrderInfo")]
    public sealed class DividedOrderInfo
    {
        [DataMember(Name = "parentOrderId")]
        public Guid ParentOrderId { get; set; }

        /// <summary>
        /// Auto-property, so it stays null until assigned or deserialized; no empty array is
        /// created.
        /// </summary>
        [DataMember(Name = "childOrdersId")]
        public Guid[] ChildOrdersId { get; set; }
    }
}
