/*
 * JSON request and response contracts for user authentication and for activity creation, state and
 * AI analysis. Each top-level class derives from JsonDataBase of itself. Request ids default to a
 * fresh GUID string per instance, so separate request objects carry distinct ids unless one is
 * assigned.
 */
using FENLETEC.Classes.IO;
using System;
using System.Runtime.Serialization;

namespace FENLETEC.Classes.CC2
{
    [DataContract]
    public class AuthenticateUserChangePassPar : JsonDataBase<AuthenticateUserChangePassPar>
    {
        [DataMember]
        public string newPassword = "";
    }

    [DataContract]
    public class AuthenticateUserPar : JsonDataBase<AuthenticateUserPar>
    {
        /// <summary>
        /// A new GUID is generated for every instance, including each one created by a serializer
        /// that runs field initializers.
        /// </summary>
        [DataMember]
        public string authenticationId = Guid.NewGuid().ToString();
        [DataMember]
        public string eMail = "";
        [DataMember]
        public string password = "";
    }

    [DataContract]
    public class AuthenticateUserTempPar : JsonDataBase<AuthenticateUserTempPar>
    {
        [DataMember]
        public string authenticationId = Guid.NewGuid().ToString();
        [DataMember]
        public string tmpPassword = "";
    }

    /// <summary>
    /// Authentication result holding the session id and the issued token.
    /// </summary>
    [DataContract]
    public class AuthenticateUserData : JsonDataBase<AuthenticateUserData> {
        [DataMember]
        public string authenticationId = "";
        [DataMember]
        public string token = "";

        /// <summary>
        /// These two fields are private but carry DataMember, so data contract serializers still
        /// read and write them; no code shown exposes them.
        /// </summary>
        [DataMember]
        bool requireCode;
        [DataMember]
        bool notActivated;
    }

    [DataContract]
    public class AuthenticateUserResetPar : JsonDataBase<AuthenticateUserResetPar>
    {
        [DataMember]
        public string id = "";
        [DataMember]
        public string eMail = "";
    }

    [DataContract]
    public class ActivitiCreatePar : JsonDataBase<ActivitiCreatePar>
    {
        [DataMember]
        public string activityId = Guid.NewGuid().ToString();
    }
    [DataContract]
    public class ActivitiCreateData : JsonDataBase<ActivitiCreateData>
    {
        [DataMember]
        public string Token = "";
    }
    /// <summary>
    /// Reply from AI analysis of an activity: a state string, a success flag and the list of
    /// changes.
    /// </summary>
    [DataContract]
    public class ActivitiAiData : JsonDataBase<ActivitiAiData>
    {
        [DataMember]
        public string state { get; set; }
        [DataMember]
        public bool success { get; set; }
        [DataMember]
        public ActivityChange[] changes { get; set; }

    }
    [DataContract]
    public class ActivitiStateData : JsonDataBase<ActivitiStateData>
    {
        [DataMember]
        public bool success { get; set; }
        [DataMember]
        public ActivityChange[] changes { get; set; }
        /// <summary>
        /// Initialized so that objects created in code start with a non-null state.
        /// </summary>
        [DataMember]
        public ActivitiState state { get; set; }=new ActivitiState();
    }
    [DataContract]
    public class ActivityChange
    {
        /// <summary>
        /// Maps the JSON key "event", which is a C# keyword, to the property Event.
        /// </summary>
        [DataMember(Name = "event")]
        public ActivityEvent Event { get; set; }
        [DataMember]
        public string eventType { get; set; }
    }
    public class ActivityEvent
    {
        [DataMember]
        public string activityId { get; set; }
        [DataMember]
        public string customerId { get; set; }
        [DataMember]
        public string userId { get; set; }
    }
    [DataContract]
    public class ActivitiState
    {
        [DataMember]
        public string docFileId { get; set; }
        [DataMember]
        public string docMetaFileId { get; set; }
        [DataMember]
        public string typDokumentu { get; set; }
        [DataMember]
        public AktModel aktModel { get; set; }
        /// <summary>
        /// Has no DataMember, so in this DataContract type it is excluded from serialization and
        /// exists only in memory.
        /// </summary>
        public bool isDeleted { get; set; }
        [DataMember]
        public int aiAnalysedTokensTotalCount { get; set; }
        [DataMember]
        public int aiAnalysedCount { get; set; }
        [DataMember]
        public string customerId { get; set; }
        [DataMember]
        public string userId { get; set; }
    }
}
