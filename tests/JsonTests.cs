/*
 * Checks the JSON mapping of the payment request, reply and notification classes, and of the hmac
 * and sorting helpers. Request objects expose a Json string, which the tests parse back with
 * JObject and probe by camel-case key, including the nested shipInfo and billInfo objects. Reply
 * classes take the raw response text in their constructor and fill their properties from it. The
 * last tests trace how GetValue flattens JSON into a '#'-joined source string and how
 * JsonSort.SortJson orders keys.
 */
using com.caltazo;
using com.caltazo.Entity;
using com.caltazo.Icc;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

public class JsonTests
{
    /// <summary>
    /// Reparsing and printing with Formatting.None drops whitespace and indentation but keeps key
    /// order. The sorting tests therefore compare only key order and values.
    /// </summary>
    private static string Compact(string json) => JToken.Parse(json).ToString(Formatting.None);

    [Fact]
    public void HostedCheckoutOrderAndItsReplies()
    {
        TradeOrder order = new TradeOrder
        {
            MerchantId = "m1", OrderAmount = "9.90", TerminalNo = "t1", Hmac = "h",
            ShipInfo = new ShipInfo { ShipCity = "Berlin" },
            BillInfo = new BillInfo { BillStreet = "Main 1" }
        };
        // Parsing the output back instead of comparing text makes the check independent of key
        // order and formatting. Only the keys asserted here are checked; properties left unset are
        // not.
        JObject json = JObject.Parse(order.Json);
        Assert.Equal("m1", (string)json["merchantId"]);
        Assert.Equal("9.90", (string)json["orderAmount"]);
        Assert.Equal("t1", (string)json["terminalNo"]);
        Assert.Equal("h", (string)json["hmac"]);
        Assert.Equal("Berlin", (string)json["shipInfo"]["shipCity"]);
        Assert.Equal("Main 1", (string)json["billInfo"]["billStreet"]);

        // Each asserted value comes from a differently named key. A swapped or misspelled key name
        // in the reply class therefore shows up as a mismatch.
        TradeOrderBack back = new TradeOrderBack("{\"merchantId\":\"m1\",\"requestId\":\"r1\",\"status\":\"1\",\"redirectUrl\":\"https://pay/x\",\"hmac\":\"h2\"}");
        Assert.Equal(new[] { "m1", "r1", "1", "https://pay/x", "h2" }, new[] { back.MerchantId, back.RequestId, back.Status, back.RedirectUrl, back.Hmac });

        TradeOrderNotifyBack notify = new TradeOrderNotifyBack("{\"pstatus\":\"2\",\"serialNumber\":\"s9\",\"completeTime\":\"20260101\",\"status\":\"1\"}");
        Assert.Equal(new[] { "2", "s9", "20260101", "1" }, new[] { notify.Pstatus, notify.SerialNumber, notify.CompleteTime, notify.Status });
    }

    [Fact]
    public void DirectCardOrderAndItsReplies()
    {
        ApiTradeOrder order = new ApiTradeOrder
        {
            CardNo = "4111", ExpireM = "12", CardCvv2 = "123", Ordip = "127.0.0.1",
            ShipInfo = new ShipInfo { ShipPost = "10115" }, BillInfo = new BillInfo { BillCountry = "DE" }
        };
        JObject json = JObject.Parse(order.Json);
        Assert.Equal("4111", (string)json["cardNo"]);
        Assert.Equal("12", (string)json["expireM"]);
        Assert.Equal("123", (string)json["cardCvv2"]);
        Assert.Equal("127.0.0.1", (string)json["ordip"]);
        Assert.Equal("10115", (string)json["shipInfo"]["shipPost"]);
        Assert.Equal("DE", (string)json["billInfo"]["billCountry"]);

        ApiTradeOrderBack back = new ApiTradeOrderBack("{\"requestId\":\"r1\",\"pstatus\":\"1\",\"orderAmount\":\"5\",\"status\":\"1\",\"hmac\":\"h\"}");
        Assert.Equal(new[] { "r1", "1", "5", "1", "h" }, new[] { back.RequestId, back.Pstatus, back.OrderAmount, back.Status, back.Hmac });

        ApiTradeOrderNotifyBack notify = new ApiTradeOrderNotifyBack("{\"bankNumber\":\"b1\",\"pstatusDescription\":\"ok\",\"remark\":\"x\"}");
        Assert.Equal(new[] { "b1", "ok", "x" }, new[] { notify.BankNumber, notify.PstatusDescription, notify.Remark });
    }

    [Fact]
    public void Delivery()
    {
        // Delivery, Refund and RefundQuery expose their hmac through a lowercase property named
        // hmac, unlike Hmac on the order classes. All of them still write the same "hmac" key.
        JObject json = JObject.Parse(new Delivery { MerchantId = "m1", DeliveryId = "d1", hmac = "h" }.Json);
        Assert.Equal("d1", (string)json["deliveryId"]);
        Assert.Equal("h", (string)json["hmac"]);

        DeliveryBack back = new DeliveryBack("{\"deliveryId\":\"d1\",\"deliveryStatus\":\"3\",\"status\":\"1\"}");
        Assert.Equal(new[] { "d1", "3", "1" }, new[] { back.DeliveryId, back.DeliveryStatus, back.Status });
    }

    [Fact]
    public void Refund()
    {
        JObject json = JObject.Parse(new Refund { OrderRequestId = "o1", Amount = "1.00", hmac = "h" }.Json);
        Assert.Equal("o1", (string)json["orderRequestId"]);
        Assert.Equal("1.00", (string)json["amount"]);
        Assert.Equal("h", (string)json["hmac"]);

        RefundBack back = new RefundBack("{\"refundId\":\"f1\",\"currency\":\"EUR\",\"status\":\"1\"}");
        Assert.Equal(new[] { "f1", "EUR", "1" }, new[] { back.RefundId, back.Currency, back.Status });

        RefundNotifyBack notify = new RefundNotifyBack("{\"refundStatus\":\"2\",\"refundCompleteTime\":\"t\"}");
        Assert.Equal(new[] { "2", "t" }, new[] { notify.RefundStatus, notify.RefundCompleteTime });
    }

    [Fact]
    public void RefundQuery()
    {
        JObject json = JObject.Parse(new RefundQuery { MerchantId = "m1", RequestId = "r1", hmac = "h" }.Json);
        Assert.Equal(new[] { "m1", "r1", "h" }, new[] { (string)json["merchantId"], (string)json["requestId"], (string)json["hmac"] });

        RefundQueryBack back = new RefundQueryBack("{\"orderRequestId\":\"o1\",\"refundStatus\":\"2\",\"status\":\"1\"}");
        Assert.Equal(new[] { "o1", "2", "1" }, new[] { back.OrderRequestId, back.RefundStatus, back.Status });
    }

    [Fact]
    public void QueryOrderReplyWithItsLists()
    {
        // refundDetails and refuseDetails are JSON arrays of objects, read into indexable lists
        // whose elements carry their own keys. refundDetails entries even have their own status,
        // separate from the reply's status.
        QueryOrderBack back = new QueryOrderBack("{\"pstatus\":\"1\",\"totalRefundCount\":\"1\",\"status\":\"1\","
            + "\"refundDetails\":[{\"refundId\":\"f1\",\"refundAmount\":\"2\",\"status\":\"3\"}],"
            + "\"refuseDetails\":[{\"refuseId\":\"c1\",\"refuseAmount\":\"4\"}]}");
        Assert.Equal(new[] { "1", "1", "1" }, new[] { back.Pstatus, back.TotalRefundCount, back.Status });
        Assert.Equal(new[] { "f1", "2", "3" }, new[] { back.RefundDetails[0].RefundId, back.RefundDetails[0].RefundAmount, back.RefundDetails[0].Status });
        Assert.Equal(new[] { "c1", "4" }, new[] { back.RefuseDetails[0].RefuseId, back.RefuseDetails[0].RefuseAmount });
    }

    [Fact]
    public void ChargebackNotification()
    {
        RefuseNotifyBack notify = new RefuseNotifyBack("{\"refuseId\":\"c1\",\"amount\":\"4\",\"refuseCompleteTime\":\"t\"}");
        Assert.Equal(new[] { "c1", "4", "t" }, new[] { notify.RefuseId, notify.Amount, notify.RefuseCompleteTime });
    }

    [Fact]
    public void ReplyClassesReadStatusAndHmacThroughResponseObject()
    {
        // RefuseNotifyBack copies neither field itself: both come from ResponseObject(responsestr).
        RefuseNotifyBack notify = new RefuseNotifyBack("{\"status\":\"0\",\"hmac\":\"abc\"}");
        Assert.Equal("0", notify.Status);
        Assert.Equal("abc", notify.Hmac);
    }

    [Fact]
    public void DataEnvelope()
    {
        // Each of the two OrderBack types, one per namespace, reads the top-level "data" key into
        // Data.
        Assert.Equal("payload", new com.caltazo.OrderBack("{\"data\":\"payload\"}").Data);
        Assert.Equal("payload", new com.caltazo.Icc.OrderBack("{\"data\":\"payload\"}").Data);
    }

    [Fact]
    public void OtherRecordsUseTheirJsonNames()
    {
        // These records have no string constructor, so they go through JsonConvert and
        // JObject.FromObject directly. This checks their attributes in both directions: a key is
        // read, then written back under the same name.
        VccCard card = JsonConvert.DeserializeObject<VccCard>("{\"cardNo\":\"4111\",\"expiryDateMonth\":\"12\"}");
        Assert.Equal(new[] { "4111", "12" }, new[] { card.CardNo, card.ExpiryDateMonth });
        Assert.Equal("4111", (string)JObject.FromObject(card)["cardNo"]);

        ProductDetail product = JsonConvert.DeserializeObject<ProductDetail>("{\"name\":\"pen\",\"quantity\":2,\"amount\":300}");
        // quantity and amount are JSON numbers read as long, unlike the string amounts elsewhere,
        // so the tuple compares against 2L and 300L.
        Assert.Equal(("pen", 2L, 300L), (product.Name, product.Quantity, product.Amount));
        Assert.Equal(2L, (long)JObject.FromObject(product)["quantity"]);

        ConfirmDetails confirm = JsonConvert.DeserializeObject<ConfirmDetails>("{\"preauthConfirmId\":\"p1\",\"confirmStatus\":\"1\"}");
        Assert.Equal(new[] { "p1", "1" }, new[] { confirm.PreauthConfirmId, confirm.ConfirmStatus });
        Assert.Equal("p1", (string)JObject.FromObject(confirm)["preauthConfirmId"]);
    }

    [Fact]
    public void HmacSourceString()
    {
        JToken json = JToken.Parse("{\"b\":\"2\",\"a\":\"1\",\"c\":{\"e\":\"5\",\"d\":\"4\"},\"f\":[\"x\",\"y\"]}");
        // Trace: keys are taken in sorted order a, b, c, f. a and b give "1#2#", and the nested
        // object c is sorted to d, e and gives "4#5#". Array f gives "xy" in Getvalue1, with no
        // separators, but "x#y#" in Getvalue2, where each element is handled like a scalar value.
        Assert.Equal("1#2#4#5#xy", string.Concat(GetValue.Getvalue1(json)));
        Assert.Equal("1#2#4#5#x#y#", string.Concat(GetValue.Getvalue2(json)));
    }

    [Fact]
    public void HmacSourceUsesOrdinalKeyOrderAndSkipsEmptyValues()
    {
        JToken json = JToken.Parse("{\"a\":\"lower\",\"B\":\"upper\",\"c\":\"\"}");
        // Sorting is ordinal, so "B" (code 66) comes before "a" (code 97). The empty value of c
        // adds nothing, not even a '#'.
        Assert.Equal("upper#lower#", string.Concat(GetValue.Getvalue1(json)));
        Assert.Equal("upper#lower#", string.Concat(GetValue.Getvalue2(json)));
    }

    [Fact]
    public void CanonicalJsonSortsKeysAtEveryDepth()
    {
        // Each case nests deeper than the one before: objects inside arrays, then objects inside
        // those objects, then arrays inside objects inside arrays. All of them expect keys sorted
        // at every level.
        Assert.Equal("{\"a\":[{\"m\":\"1\",\"n\":\"2\"}],\"b\":{\"x\":\"3\",\"y\":\"4\"},\"c\":\"5\"}",
            Compact(JsonSort.SortJson(JToken.Parse("{\"c\":\"5\",\"b\":{\"y\":\"4\",\"x\":\"3\"},\"a\":[{\"n\":\"2\",\"m\":\"1\"}]}"), null)));
        Assert.Equal("{\"a\":[{\"x\":\"3\",\"y\":{\"k\":\"1\"}}],\"b\":\"2\"}",
            Compact(JsonSort.SortJson(JToken.Parse("{\"b\":\"2\",\"a\":[{\"y\":{\"k\":\"1\"},\"x\":\"3\"}]}"), null)));
        Assert.Equal("{\"a\":[{\"y\":\"2\",\"z\":[{\"k\":\"1\"}]}]}",
            Compact(JsonSort.SortJson(JToken.Parse("{\"a\":[{\"z\":[{\"k\":\"1\"}],\"y\":\"2\"}]}"), null)));
        Assert.Equal("{\"a\":[\"x\",\"y\"]}", Compact(JsonSort.SortJson(JToken.Parse("{\"a\":[\"x\",\"y\"]}"), null)));
        // In this example, arrays nested in arrays keep their element order, while the object at
        // the deepest level still gets its keys sorted, m before n.
        Assert.Equal("{\"a\":[[\"1\",\"2\"],[[\"3\"],{\"m\":\"4\",\"n\":\"5\"}]]}",
            Compact(JsonSort.SortJson(JToken.Parse("{\"a\":[[\"1\",\"2\"],[[\"3\"],{\"n\":\"5\",\"m\":\"4\"}]]}"), null)));
    }
}
