/*
 * Declares the client protocol levels as a data contract enum whose members carry explicit values
 * 1 through 16.
 */
#region Using

using System.Runtime.Serialization;

#endregion

namespace Quarimex.Pos.Contracts.Data
{
    /// <summary>
    /// Serialized data names this contract clientProtocol, not the C# type name.
    /// </summary>
    [DataContract(Name = "clientProtocol")]
    public enum ClientProtocol
    {
        /// <summary>
        /// Numbering starts at 1, so a default zero value matches no named member.
        /// </summary>
        [EnumMember] Basic = 1,
        [EnumMember] BasicV2 = 2,
        [EnumMember] V3LoyaltyOperationAmount = 3,
        [EnumMember] V4FreeProductSize = 4,
        [EnumMember] V5InternalDatabaseChanges = 5,
        [EnumMember] V6DeliveryReferrer = 6,
        [EnumMember] V7OptimalComboFunction = 7,
        [EnumMember] V8UpdateRequestHasIikoCardDiscounts = 8,
        [EnumMember] V9UpdateRequestDynamicDiscounts = 9,
        [EnumMember] V10AddedWelcomeBonus = 10,
        [EnumMember] V11AddedWithdrawExchangeRate = 11,
        [EnumMember] V12AddedFrontMonitoring = 12,
        [EnumMember] V13AddedOrderTypeId = 13,
        [EnumMember] V14AddedCouponsAndTerminalIdAndTags = 14,
        [EnumMember] V15AddedExternalCombo = 15,
        [EnumMember] V16AddedSavingProgramsApi = 16,
    }
}
