/*
 * Turns a JSON payment notification into an object. The string constructor passes the text to
 * ResponseObject, deserializes it again into a temporary instance, then copies each declared field
 * onto itself. All values, including the amount and the times, stay strings, so no number or date
 * parsing happens here and formats pass through as received.
 */
using System;

namespace com.caltazo.Icc
{
    public class TradeOrderNotifyBack:ResponseObject
    {
        /// <summary>
        /// Kept public and parameterless so Newtonsoft builds the temporary instance through it.
        /// Otherwise the string constructor would be called, starting another deserialization of
        /// the same text.
        /// </summary>
        public TradeOrderNotifyBack()
        {

        }
        //将服务器返回的响应字符串反序列为该对象
        public TradeOrderNotifyBack(String responsestr)
            : base(responsestr)
        {
            // Properties absent from the JSON stay null in the temporary copy and so are null
            // after copying. Malformed text throws before any field is set. A JSON null literal
            // yields a null reference, which throws on the first property read below.
            TradeOrderNotifyBack tradeordernotifyback = Newtonsoft.Json.JsonConvert.DeserializeObject<TradeOrderNotifyBack>(responsestr);
            // The copy list must stay in step with the properties. A property added below but not
            // copied here is left at whatever the base constructor gave it.
            this.MerchantId = tradeordernotifyback.MerchantId;
            this.RequestId = tradeordernotifyback.RequestId;
            this.PaymentModeAlias = tradeordernotifyback.PaymentModeAlias;
            this.BankNumber = tradeordernotifyback.BankNumber;
            this.SerialNumber = tradeordernotifyback.SerialNumber;
            this.Pstatus = tradeordernotifyback.Pstatus;
            this.PstatusDescription = tradeordernotifyback.PstatusDescription;
            this.OrderAmount = tradeordernotifyback.OrderAmount;
            this.OrderCurrency = tradeordernotifyback.OrderCurrency;
            this.SubmissionTime = tradeordernotifyback.SubmissionTime;
            this.CompleteTime = tradeordernotifyback.CompleteTime;
            this.Remark = tradeordernotifyback.Remark;
            // Hmac is inherited, since it is not declared here. Status, unlike in TradeOrderBack,
            // is not copied, so only the base constructor can set it.
            this.Hmac = tradeordernotifyback.Hmac;

        }
        private string merchantid;
        [Newtonsoft.Json.JsonProperty(PropertyName = "merchantId")]
        public string MerchantId
        {
            get { return merchantid; }
            set { merchantid = value; }
        }

        private string requestid;
        [Newtonsoft.Json.JsonProperty(PropertyName = "requestId")]
        public string RequestId
        {
            get { return requestid; }
            set { requestid = value; }
        }

        private string paymentmodealias;
        [Newtonsoft.Json.JsonProperty(PropertyName = "paymentModeAlias")]
        public string PaymentModeAlias
        {
            get { return paymentmodealias; }
            set { paymentmodealias = value; }
        }

        private string banknumber;
        [Newtonsoft.Json.JsonProperty(PropertyName = "bankNumber")]
        public string BankNumber
        {
            get { return banknumber; }
            set { banknumber = value; }
        }

        private string serialnumber;
        [Newtonsoft.Json.JsonProperty(PropertyName = "serialNumber")]
        public string SerialNumber
        {
            get { return serialnumber; }
            set { serialnumber = value; }
        }

        /// <summary>
        /// Pstatus and its description come from their own JSON keys, pstatus and
        /// pstatusDescription, apart from any inherited status field.
        /// </summary>
        private string pstatus;
        [Newtonsoft.Json.JsonProperty(PropertyName = "pstatus")]
        public string Pstatus
        {
            get { return pstatus; }
            set { pstatus = value; }
        }

        private string pstatusdescription;
        [Newtonsoft.Json.JsonProperty(PropertyName = "pstatusDescription")]
        public string PstatusDescription
        {
            get { return pstatusdescription; }
            set { pstatusdescription = value; }
        }

        /// <summary>
        /// With {"orderAmount":"100.00"}, the property holds the string "100.00" unchanged.
        /// </summary>
        private string orderamount;
        [Newtonsoft.Json.JsonProperty(PropertyName = "orderAmount")]
        public string OrderAmount
        {
            get { return orderamount; }
            set { orderamount = value; }
        }

        private string ordercurrency;
        [Newtonsoft.Json.JsonProperty(PropertyName = "orderCurrency")]
        public string OrderCurrency
        {
            get { return ordercurrency; }
            set { ordercurrency = value; }
        }

        private string submissiontime;
        [Newtonsoft.Json.JsonProperty(PropertyName = "submissionTime")]
        public string SubmissionTime
        {
            get { return submissiontime; }
            set { submissiontime = value; }
        }

        private string completetime;
        [Newtonsoft.Json.JsonProperty(PropertyName = "completeTime")]
        public string CompleteTime
        {
            get { return completetime; }
            set { completetime = value; }
        }

        private string remark;
        [Newtonsoft.Json.JsonProperty(PropertyName = "remark")]
        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }
    }
}
