/*
 * Holds one confirmation record as plain string properties that Json.NET reads and writes under
 * the listed camelCase keys, with no validation or conversion of any value.
 */
using System;
using Newtonsoft.Json;

namespace com.caltazo.Entity
{
    public class ConfirmDetails
    {
        private string preauthConfirmId;

        [JsonProperty(PropertyName = "preauthConfirmId")]
        public string PreauthConfirmId
        {
            get { return preauthConfirmId; }
            set { preauthConfirmId = value; }
        }

        private string preauthConfirmbankNumber;

        /// <summary>
        /// The attribute fixes the serialized key to this exact spelling, lowercase b included,
        /// independent of the C# property name.
        /// </summary>
        [JsonProperty(PropertyName = "preauthConfirmbankNumber")]
        public string PreauthConfirmbankNumber
        {
            get { return preauthConfirmbankNumber; }
            set { preauthConfirmbankNumber = value; }
        }

        private string confirmAmount;

        /// <summary>
        /// Stored as a string, so the amount travels exactly as received, with no numeric parsing,
        /// rounding or culture formatting.
        /// </summary>
        [JsonProperty(PropertyName = "confirmAmount")]
        public string ConfirmAmount
        {
            get { return confirmAmount; }
            set { confirmAmount = value; }
        }

        private string action;

        [JsonProperty(PropertyName = "action")]
        public string Action
        {
            get { return action; }
            set { action = value; }
        }

        private string confirmStatus;

        [JsonProperty(PropertyName = "confirmStatus")]
        public string ConfirmStatus
        {
            get { return confirmStatus; }
            set { confirmStatus = value; }
        }

        private string confirmSubmissionTime;

        /// <summary>
        /// Both time fields are raw strings; no date parsing happens here, so any format in the
        /// JSON is accepted unchanged.
        /// </summary>
        [JsonProperty(PropertyName = "confirmSubmissionTime")]
        public string ConfirmSubmissionTime
        {
            get { return confirmSubmissionTime; }
            set { confirmSubmissionTime = value; }
        }

        private string confirmCompleteTime;

        [JsonProperty(PropertyName = "confirmCompleteTime")]
        public string ConfirmCompleteTime
        {
            get { return confirmCompleteTime; }
            set { confirmCompleteTime = value; }
        }

    }
}
