/*
 * Turns a JSON order-query response into an object whose properties can be read by name. The
 * string constructor first hands the raw text to ResponseObject. It then has Json.NET build a
 * second, temporary QueryOrderBack from the same text and copies each of its values, plus the
 * inherited Status and Hmac, onto this instance. Each [JsonProperty] name below is the key read
 * from that text, so renaming a property is harmless, but changing a PropertyName changes which
 * key is read. Amounts, counts and times are kept as the strings received and are never parsed
 * here.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using com.caltazo.Entity;

namespace com.caltazo.Icc
{
     /**
     * 订单查询返回类
     * Class QueryOrderBack
     */
    public class QueryOrderBack : ResponseObject
    {
        /// <summary>
        /// Each scalar field holds the raw JSON text, and a key absent from the response leaves its
        /// field null rather than empty.
        /// </summary>
        private String merchantId;
        private String requestId;
        private String pstatus;
        private String pstatusDescription;
        private String paymentModeAlias;

        /**
         * 支付流水号
         */
        private String serialNumber;

        private String bankNumber;
        private String orderCurrency;
        private String orderAmount;
        private String submissionTime;
        private String completeTime;
        private String totalRefundCount;
        private String totalRefundAmount;
        /// <summary>
        /// Stays null, not an empty list, when the response has no refundDetails key, so callers
        /// must check before looping; an empty JSON array gives an empty list instead.
        /// </summary>
        private List<RefundDetails> refundDetails;
        private String totalRefuseCount;
        private String totalRefuseAmount;
        /// <summary>
        /// Follows the same null-versus-empty rule as refundDetails, keyed on refuseDetails.
        /// </summary>
        private List<RefuseDetails> refuseDetails;
        private String remark;

        /// <summary>
        /// Json.NET uses this public parameterless constructor when it builds the temporary copy in
        /// the string constructor. Without it, the library would have to pick the string
        /// constructor, which would call itself again.
        /// </summary>
        public QueryOrderBack()
        {

        }

        /// <summary>
        /// Example: given {"orderAmount":"10.00","refundDetails":[]}, OrderAmount becomes "10.00",
        /// RefundDetails becomes an empty list, and the other local fields stay null.
        /// </summary>
        public QueryOrderBack(string responsestr): base(responsestr)
        {
            // The copy step reads back's fields without a null check, so text that deserializes to
            // null, such as the JSON literal null, ends in a NullReferenceException here.
            QueryOrderBack back = JsonConvert.DeserializeObject<QueryOrderBack>(responsestr);
            this.MerchantId = back.merchantId;
            // Status and Hmac are declared in ResponseObject and are copied from back like the
            // local fields, so their values depend on how that base type maps its own keys.
            this.Status = back.Status;
            this.RequestId = back.requestId;
            this.Pstatus = back.pstatus;
            this.PstatusDescription = back.pstatusDescription;
            this.PaymentModeAlias = back.paymentModeAlias;
            this.SerialNumber = back.serialNumber;
            this.BankNumber = back.bankNumber;
            this.OrderCurrency = back.orderCurrency;
            this.OrderAmount = back.orderAmount;
            this.SubmissionTime = back.submissionTime;
            this.CompleteTime = back.completeTime;
            this.TotalRefundCount = back.totalRefundCount;
            this.TotalRefundAmount = back.totalRefundAmount;
            this.RefundDetails = back.refundDetails;
            this.TotalRefuseCount = back.totalRefuseCount;
            this.TotalRefuseAmount = back.totalRefuseAmount;
            this.RefuseDetails = back.refuseDetails;
            this.Remark = back.remark;
            this.Hmac = back.Hmac;
        }

        [JsonProperty(PropertyName = "merchantId")]
        public string MerchantId
        {
            get { return merchantId; }
            set { merchantId = value; }
        }

        [JsonProperty(PropertyName = "requestId")]
        public string RequestId
        {
            get { return requestId; }
            set { requestId = value; }
        }

        [JsonProperty(PropertyName = "pstatus")]
        public string Pstatus
        {
            get { return pstatus; }
            set { pstatus = value; }
        }

        [JsonProperty(PropertyName = "pstatusDescription")]
        public string PstatusDescription
        {
            get { return pstatusDescription; }
            set { pstatusDescription = value; }
        }

        [JsonProperty(PropertyName = "paymentModeAlias")]
        public string PaymentModeAlias
        {
            get { return paymentModeAlias; }
            set { paymentModeAlias = value; }
        }

        [JsonProperty(PropertyName = "serialNumber")]
        public string SerialNumber
        {
            get { return serialNumber; }
            set { serialNumber = value; }
        }

        [JsonProperty(PropertyName = "bankNumber")]
        public string BankNumber
        {
            get { return bankNumber; }
            set { bankNumber = value; }
        }

        [JsonProperty(PropertyName = "orderCurrency")]
        public string OrderCurrency
        {
            get { return orderCurrency; }
            set { orderCurrency = value; }
        }

        [JsonProperty(PropertyName = "orderAmount")]
        public string OrderAmount
        {
            get { return orderAmount; }
            set { orderAmount = value; }
        }

        [JsonProperty(PropertyName = "submissionTime")]
        public string SubmissionTime
        {
            get { return submissionTime; }
            set { submissionTime = value; }
        }

        [JsonProperty(PropertyName = "completeTime")]
        public string CompleteTime
        {
            get { return completeTime; }
            set { completeTime = value; }
        }

        [JsonProperty(PropertyName = "totalRefundCount")]
        public string TotalRefundCount
        {
            get { return totalRefundCount; }
            set { totalRefundCount = value; }
        }

        [JsonProperty(PropertyName = "totalRefundAmount")]
        public string TotalRefundAmount
        {
            get { return totalRefundAmount; }
            set { totalRefundAmount = value; }
        }

        [JsonProperty(PropertyName = "refundDetails")]
        public List<RefundDetails> RefundDetails
        {
            get { return refundDetails; }
            set { refundDetails = value; }
        }

        [JsonProperty(PropertyName = "totalRefuseCount")]
        public string TotalRefuseCount
        {
            get { return totalRefuseCount; }
            set { totalRefuseCount = value; }
        }

        [JsonProperty(PropertyName = "totalRefuseAmount")]
        public string TotalRefuseAmount
        {
            get { return totalRefuseAmount; }
            set { totalRefuseAmount = value; }
        }

        [JsonProperty(PropertyName = "refuseDetails")]
        public List<RefuseDetails> RefuseDetails
        {
            get { return refuseDetails; }
            set { refuseDetails = value; }
        }

        [JsonProperty(PropertyName = "remark")]
        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }

    }
}
