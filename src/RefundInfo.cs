/*
 * Data contract holding an optional array of wallet refunds. Its string form lists each refund,
 * and equality compares the arrays through the SetEquals extension.
 */
using System.Linq;
using System.Runtime.Serialization;
using JetBrains.Annotations;
using Resto.Framework.Common;

namespace Quarimex.Pos.Contracts.Data
{
    [DataContract(Name = "refundInfo")]
    public sealed class RefundInfo
    {
        [DataMember(Name = "walletRefunds"), CanBeNull]
        public WalletRefund[] WalletRefunds { get; set; }

        public override string ToString()
        {
            // A null array prints as "<null>"; two refunds print as "WalletRefunds: a,b." using
            // each refund's own ToString.
            return "WalletRefunds: " + (WalletRefunds == null ? "<null>" : string.Join(",", WalletRefunds.Select(wr => wr.ToString()))) + ".";
        }

        #region Equals

        private bool Equals(RefundInfo other)
        {
            return WalletRefunds.SetEquals(other.WalletRefunds);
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
            // The class is sealed, so only RefundInfo instances reach the typed comparison.
            return obj is RefundInfo && Equals((RefundInfo)obj);
        }

        public override int GetHashCode()
        {
            // Every instance returns 0, so instances that compare equal share a hash code.
            return 0;
        }

        public static bool operator ==(RefundInfo left, RefundInfo right)
        {
            // The static object.Equals returns true for the same reference, false if only one side
            // is null, and otherwise calls the Equals(object) override.
            return Equals(left, right);
        }

        public static bool operator !=(RefundInfo left, RefundInfo right)
        {
            return !Equals(left, right);
        }

        #endregion
    }
}
