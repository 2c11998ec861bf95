/*
 * Round-trips an order's wallet payments through DataContractSerializer, printing the XML and each
 * payment read back. It then prints whether two refund sets holding the same refunds in swapped
 * order compare equal with ==.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Text;
using Quarimex.Pos.Contracts.Data;

var serializer = new DataContractSerializer(typeof(OrderPayments));
var stream = new MemoryStream();
serializer.WriteObject(stream, new OrderPayments
{
    OrderId = Guid.NewGuid(),
    Payments = new[]
    {
        new WalletPayment { WalletId = Guid.NewGuid(), Sum = 150 },
        new WalletPayment { WalletId = Guid.NewGuid(), Sum = 49.90m }
    }
});
Console.WriteLine(Encoding.UTF8.GetString(stream.ToArray()));

// Rewind after writing; otherwise ReadObject would start at the end of the stream and find nothing
// to read.
stream.Position = 0;
var read = (OrderPayments)serializer.ReadObject(stream);
foreach (var payment in read.Payments)
{
    Console.WriteLine("Order " + read.OrderId + " paid " + payment.Sum + " from wallet " + payment.WalletId);
}

var first = new WalletRefund { WalletId = Guid.NewGuid(), Sum = 10 };
var second = new WalletRefund { WalletId = Guid.NewGuid(), Sum = 20 };
var refund = new RefundInfo { WalletRefunds = new[] { first, second } };
Console.WriteLine(refund + " equals the same refunds in another order: "
    + (refund == new RefundInfo { WalletRefunds = new[] { second, first } }));
