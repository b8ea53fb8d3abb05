/*
 * Builds a card order and prints its JSON. It then prints a line of text formed from that JSON by
 * GetValue.Getvalue1, labelled as the hmac source. Last, it passes a literal reply string to
 * ApiTradeOrderBack and prints the fields that object exposes.
 */
using System;
using com.caltazo;
using com.caltazo.Entity;
using com.caltazo.Icc;
using Newtonsoft.Json.Linq;

// A merchant's direct card order: the request JSON, its hmac source line, and the gateway's reply read back.
ApiTradeOrder order = new ApiTradeOrder
{
    MerchantId = "10001",
    RequestId = "R20261211001",
    OrderAmount = "19.90",
    OrderCurrency = "USD",
    NotifyUrl = "https://shop.example/notify",
    FirstName = "Ada",
    LastName = "Lovelace",
    CardNo = "4111111111111111",
    ExpireM = "12",
    ExpireY = "2030",
    CardCvv2 = "123",
    Ordip = "127.0.0.1",
    ShipInfo = new ShipInfo { ShipStreet = "1 Main St", ShipCity = "Springfield", ShipCountry = "US" },
    BillInfo = new BillInfo { BillStreet = "1 Main St", BillCity = "Springfield", BillCountry = "US" }
};
Console.WriteLine(order.Json);
// The JSON is parsed again here, and string.Concat puts no separator between the pieces Getvalue1
// yields.
Console.WriteLine("hmac source: " + string.Concat(GetValue.Getvalue1(JToken.Parse(order.Json))));

// The reply is raw JSON text whose status and hmac keys match the names ResponseObject reads.
ApiTradeOrderBack back = new ApiTradeOrderBack(
    "{\"merchantId\":\"10001\",\"requestId\":\"R20261211001\",\"status\":\"1\",\"pstatus\":\"1\","
    + "\"serialNumber\":\"S900\",\"orderAmount\":\"19.90\",\"orderCurrency\":\"USD\",\"hmac\":\"3f2a\"}");
Console.WriteLine($"status {back.Status}, pstatus {back.Pstatus}, serial {back.SerialNumber}, "
    + $"amount {back.OrderAmount} {back.OrderCurrency}, hmac {back.Hmac}");
