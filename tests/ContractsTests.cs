/*
 * Checks that the POS data contracts survive a DataContractSerializer round trip through UTF-8 XML
 * text and keep their element names. It also checks that RefundInfo compares refund lists as sets
 * and prints them, and that ClientProtocol and OrderType keep their wire names and numbers. Write
 * and Read wrap the serializer so each test works on plain strings.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Text;
using Quarimex.Pos.Contracts.Data;
using Xunit;

public class ContractsTests
{
    private static string Write<T>(T value)
    {
        var stream = new MemoryStream();
        new DataContractSerializer(typeof(T)).WriteObject(stream, value);
        return Encoding.UTF8.GetString(stream.ToArray());
    }

    private static T Read<T>(string xml)
    {
        return (T)new DataContractSerializer(typeof(T)).ReadObject(new MemoryStream(Encoding.UTF8.GetBytes(xml)));
    }

    private static WalletRefund Refund(int wallet, decimal sum)
    {
        // Builds a Guid whose first 32 bits are wallet and the rest zero, so Refund(1, 10) gets id
        // 00000001-0000-0000-0000-000000000000, matching the printed text checked below.
        return new WalletRefund { WalletId = new Guid(wallet, 0, 0, new byte[8]), Sum = sum };
    }

    [Fact]
    public void FrontSettingsTravelUnderTheirWireKeys()
    {
        var xml = Write(new FrontSettings { MaxPaymentPercent = 50, RequiredChequeSum = 100, MinBalanceForPayment = 5 });
        var read = Read<FrontSettings>(xml);

        Assert.Contains("<maxPaymentPercent>50</maxPaymentPercent>", xml);
        Assert.Equal((50m, 100m, 5m), (read.MaxPaymentPercent, read.RequiredChequeSum, read.MinBalanceForPayment));
    }

    [Fact]
    public void OrderPaymentsReadBackWithTheirWalletPayments()
    {
        var orderId = Guid.NewGuid();
        var read = Read<OrderPayments>(Write(new OrderPayments
        {
            OrderId = orderId,
            Payments = new[] { new WalletPayment { WalletId = orderId, Sum = 10 }, new WalletPayment { Sum = 2.5m } }
        }));

        Assert.Equal(orderId, read.OrderId);
        Assert.Equal(new[] { (orderId, 10m), (Guid.Empty, 2.5m) }, Array.ConvertAll(read.Payments, p => (p.WalletId, p.Sum)));
    }

    [Fact]
    public void RefundInfoComparesRefundsAsSetsAndPrintsThem()
    {
        var read = Read<RefundInfo>(Write(new RefundInfo { WalletRefunds = new[] { Refund(1, 10), Refund(2, 20) } }));

        // The same refunds in swapped order must compare equal, while changing one sum from 10 to
        // 11 makes the lists differ.
        Assert.True(read == new RefundInfo { WalletRefunds = new[] { Refund(2, 20), Refund(1, 10) } });
        Assert.True(read != new RefundInfo { WalletRefunds = new[] { Refund(2, 20), Refund(1, 11) } });
        Assert.True(new RefundInfo() == new RefundInfo());
        // A null refund list must be unequal to a non-null one, whichever side of the operator it
        // is on.
        Assert.True(new RefundInfo() != read && read != new RefundInfo());
        Assert.Equal("WalletRefunds: <null>.", new RefundInfo().ToString());
        // Expects refunds joined by a comma with no space and the whole text ended by a period.
        Assert.Equal("WalletRefunds: WalletId: 00000001-0000-0000-0000-000000000000, Sum: 10,"
            + "WalletId: 00000002-0000-0000-0000-000000000000, Sum: 20.", read.ToString());
    }

    [Fact]
    public void DividedOrderInfoTravelsUnderItsWireKeys()
    {
        var info = new DividedOrderInfo { ParentOrderId = Guid.NewGuid(), ChildOrdersId = new[] { Guid.NewGuid() } };
        var xml = Write(info);
        var read = Read<DividedOrderInfo>(xml);

        Assert.Contains("<parentOrderId>", xml);
        Assert.Contains("<childOrdersId", xml);
        Assert.Equal(info.ParentOrderId, read.ParentOrderId);
        Assert.Equal(info.ChildOrdersId, read.ChildOrdersId);
    }

    [Fact]
    public void ClientProtocolIsSentByMemberNameAndZeroIsRefused()
    {
        Assert.Contains(">V16AddedSavingProgramsApi<", Write(ClientProtocol.V16AddedSavingProgramsApi));
        // default(ClientProtocol) is expected to make the serializer throw SerializationException,
        // as it does for a value with no enum member.
        Assert.Throws<SerializationException>(() => Write(default(ClientProtocol)));
    }

    [Fact]
    public void OrderTypeSkipsFive()
    {
        // Pins the numeric values 6, 7 and 8 so these members keep the same wire numbers.
        Assert.Equal(new[] { 6, 7, 8 }, new[] { (int)OrderType.PetroleumOrder, (int)OrderType.BanquetOrder, (int)OrderType.RetailOrder });
    }
}
