/*
 * Lists order kinds as integer enum values.
 */
namespace Quarimex.Pos.Contracts.Data
{
    public enum OrderType
    {
        Unknown,
        FastFoodOrder,
        TableServiceOrder,
        DeliveryOrder,
        SelfServiceOrder,
        /// <summary>
        /// Value 5 is skipped; the next two members become 7 and 8.
        /// </summary>
        PetroleumOrder = 6,
        BanquetOrder,
        RetailOrder
    }
}
