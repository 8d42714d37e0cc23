/*
 * Data contracts for activity records returned by a service, with a conversion of one record into
 * a lightweight repertorium operation. Also holds the parameter and result payloads for attaching
 * a document to an activity.
 */
using FENLETEC.Classes.IO;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FENLETEC.Classes.CC2
{
    [DataContract()] public class ActivityListData
    {
        public List<ActivityListElementData> Values { get; set; }
    }

    [DataContract()] public class ActivityListElementData
    {
        [DataMember()] public string id { get; set; }
        [DataMember()] public DateTime created { get; set; }

        [DataMember()] public string numerRepertorium { get; set; }
        [DataMember()] public DateTime? data { get; set; }
        [DataMember()] public string rodzajUmowy { get; set; }
        [DataMember()] public string nazwaPliku { get; set; }
        [DataMember()] public string krotkaTrescCzynnosci { get; set; }

        /// <summary>
        /// Builds an operation flagged as Lite that keeps a reference to this record in
        /// DocumentAi.Data, so the source record stays reachable from the result.
        /// </summary>
        public RepertoriumOperationData ToOperationDataLite()
        {
            RepertoriumOperationData repertoriumOperationData = new RepertoriumOperationData();
            repertoriumOperationData.DocumentAi = new DocumentAiData();
            repertoriumOperationData.DocumentAi.Lite = true;
            repertoriumOperationData.DocumentAi.Data = this;
        
            // The timestamp uses the current culture's general date-time pattern, and a null file
            // name leaves only the timestamp and the suffix.
            repertoriumOperationData.Data.NumerRepertorium = nazwaPliku + $" {created:G} (beta)";
            repertoriumOperationData.Data.Tresc = krotkaTrescCzynnosci ?? "";

            return repertoriumOperationData;
        }
    }

    [DataContract] public class ActivitiAttachDocPar : JsonDataBase<ActivitiAttachDocPar>
    {
        [DataMember()] public string ActivityId = "";
    }

    [DataContract] public class ActivitiAttachDocData : JsonDataBase<ActivitiAttachDocData>
    {
        [DataMember()] public string X = "";
    }
}
