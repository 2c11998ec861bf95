/*
 * Holds one refund's wallet id and amount for DataContractSerializer and gives it value equality
 * on both fields, so refunds can be matched in hash-based sets and printed readably.
 */
using System;
using System.Runtime.Serialization;

namespace Quarimex.Pos.Contracts.Data
{
    [DataContract(Name = "walletRefund")]
    public sealed class WalletRefund
    {
        [DataMember(Name = "walletId")]
        public Guid WalletId { get; set; }

        [DataMember(Name = "sum")]
        public decimal Sum { get; set; }

        public override string ToString()
        {
            return "WalletId: " + WalletId + ", Sum: " + Sum;
        }

        #region Equals

        private bool Equals(WalletRefund other)
        {
            // Both fields must match; decimal == compares value, so a Sum of 10 equals a Sum of
            // 10.0.
            return WalletId.Equals(other.WalletId) && Sum == other.Sum;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }
            if (ReferenceEquals(this, obj))
            {
                return true;
            }
            // Only another WalletRefund can be equal, and since the class is sealed no subclass
            // can widen the check.
            return obj is WalletRefund && Equals((WalletRefund)obj);
        }

        public override int GetHashCode()
        {
            // Hashes the same two fields that Equals compares, so equal refunds always get equal
            // hash codes.
            return HashCode.Combine(WalletId, Sum);
        }

        #endregion
    }
}
