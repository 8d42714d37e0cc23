/*
 * Client for a REST service that signs users in, creates and manages activities with attached
 * documents and AI analysis, reads licenses, and builds browser links to the service's web pages.
 * The constructor picks the test or production service and sets BaseUrl and CredTarget on
 * RestApiBase, whose restCall helpers carry the requests. The AuthenticateUser methods store
 * Token, which the activity, license and password-change calls then pass. AutchTokenCheck probes
 * the held token with a small activity list call and signs in again from stored User and Pass when
 * that fails. webLink reuses the service choice to point at the matching web site.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.IO;
using Newtonsoft.Json;
using System.Text;
using System.Data;

using static FENLETEC.DB.BD;
using static FENLETEC.Configuration.Konfiguracja;
using static FENLETEC.AktMng.AktMng;
using static System.Net.Mime.MediaTypeNames;
using static System.Windows.Forms.LinkLabel;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.CC2;
using FENLETEC.Classes.Internet;

namespace FENLETEC.Classes.CCApi
{
    public class CC2Api : Internet.RestApiBase
    {
        /// <summary>
        /// Service roots: the port-qualified pair serves API calls through BaseUrl, and the https
        /// pair serves browser links from webLink; each has a production and a test entry.
        /// </summary>
        const string baseUrl = "http://cc.solleren.example:7020/";
        const string baseUrlTest = "http://test-cc.solleren.example:7020/";
        const string credTarget = "cc.solleren.example";

        const string baseUrlEdit = "https://cc.solleren.example/";
        const string baseUrlTestEdit = "https://test-cc.solleren.example/";

        /// <summary>
        /// Set once in the constructor and read again by webLink, so API calls and web links always
        /// target the same environment.
        /// </summary>
        ServiceUrl serviceUrl;

        public CC2Api(CC2.ServiceUrl url = CC2.ServiceUrl.None)
        {
            // An explicit choice wins; otherwise an InstanceURL equal to "test" in any letter case
            // selects Test, and anything else, including missing configuration, selects Prod.
            if (url != CC2.ServiceUrl.None)
                this.serviceUrl = url;
            else
            {
                if(Classes.Configuration.RepertoriumConfiguration2.Repertorium?.Plugins?.CC2DocumentAI?.InstanceURL?.ToUpper() == "TEST")
                    serviceUrl = CC2.ServiceUrl.Test;
                else
                    serviceUrl = CC2.ServiceUrl.Prod;
            }
                

            if (serviceUrl == CC2.ServiceUrl.Test)
                this.BaseUrl = baseUrlTest;
            else
                this.BaseUrl = baseUrl;

            this.CredTarget = credTarget;
        }

        public bool Authenticate()
        {
          
            // Checks only what is held locally and contacts no server: true with a token, or
            // without one when both User and Pass are filled.
            if (string.IsNullOrWhiteSpace(Token))
            {
                if (string.IsNullOrWhiteSpace(User) || string.IsNullOrWhiteSpace(Pass))
                    return false;
            }

            return true;
        }

        public Internet.RestResponse<AuthenticateUserData> Authenticate2(string email, string pass)
        {
            // This sets the protocol for the whole process, not just this request.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
            AuthenticateUserPar par = new AuthenticateUserPar();
            par.eMail = email;
            par.password = pass;

            string uri = "Authenticate";


            Internet.RestResponse<AuthenticateUserData> response = new Internet.RestResponse<AuthenticateUserData>();

            WebRequest request = null;
            HttpWebResponse httpResponse = null;
            request = WebRequest.Create(baseUrl + uri);
            request.Method = "POST";
            request.ContentType = "application/json; charset=utf-8";
            byte[] byteArray = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(par));

            request.ContentLength = byteArray.Length;
            request.GetRequestStream().Write(byteArray, 0, byteArray.Length);
            try
            {

                request.GetResponse();
                httpResponse = (HttpWebResponse)request.GetResponse();
                if (httpResponse.StatusCode == HttpStatusCode.OK)
                {
                    // The body is read and parsed the same way whatever the status code.
                    string d = new StreamReader(httpResponse.GetResponseStream()).ReadToEnd();
                    response.Parse(d);
                }
                else // Error
                {
                    string d = new StreamReader(httpResponse.GetResponseStream()).ReadToEnd();
                    response.Parse(d);
                }
            }
            catch (Exception e)
            {
                // Failures are not thrown; the exception message is copied into response.Err for
                // the caller.
                response.Err.message = e.Message;
            }

            return response;
        }

        /// <summary>
        /// AutchenticateUser do CC
        /// </summary>
        /// <param name="user">Email uzytkownika</param>
        /// <param name="pass">Hasło</param>
        /// <param name="save">Zapamiętaj dane uzytkownika</param>
        /// <returns></returns>
        public Internet.RestResponse<AuthenticateUserData> AuthenticateUser1(string user = "", string pass = "", bool save = true)
        {
            // Stored credentials are used only when both arguments are empty; passing just one
            // leaves the other empty.
            if(user == "" && pass == "")
            {
                user = this.User;
                pass = this.Pass;
            }
            // Same as AuthenticateUser except for a 120 second timeout instead of 5 seconds.
            Internet.RestResponse<AuthenticateUserData> res = restCall<AuthenticateUserPar, AuthenticateUserData>("authentication/Authenticate", new AuthenticateUserPar() { eMail = user, password = pass}, HttpMethod.Post, uri2: "", timeout: 120 * 1000);
            // A failed call leaves Token, User and Pass untouched; with save false the token is
            // kept, but ResetUser is called instead of storing the credentials.
            if(res?.Ok == true && res.Value.token.Length>0)
            {
                this.Token = res.Value.token;
                if (save == true)
                {
                    this.User = user;
                    this.Pass = pass;
                }
                else
                    this.ResetUser();
            }

            return res;
        }
        public bool AuthenticateUsertemp(string pass = "")
        {

            // Signs in with a temporary password alone and stores the returned token, but never
            // stores User or Pass.
            Internet.RestResponse<AuthenticateUserData> res = restCall<AuthenticateUserTempPar, AuthenticateUserData>("authentication/Authenticate", new AuthenticateUserTempPar() { tmpPassword = pass }, HttpMethod.Post, uri2: "", timeout: 120 * 1000);
            if (res?.Ok == true && res.Value.token.Length > 0)
            {
                if (res.Value?.token?.Length > 0)
                {
                    this.Token = res.Value.token;
                }

                return true;
            }
            return false; 
        }

        public bool AuthenticateResetPassword(string user = "", string email = "")
        {

            Internet.RestResponse<AuthenticateUserData> res = restCall<AuthenticateUserResetPar, AuthenticateUserData>("authentication/ResetPassword", new AuthenticateUserResetPar() { id = user, eMail = email }, HttpMethod.Post, uri2: "", timeout: 120 * 1000);
            // Success needs both an Ok response and a non-empty token in it.
            if (res?.Ok == true && res.Value.token.Length > 0)
            {
                return true;
            }
            return false;
        }

        public bool AuthenticateChangePassword(string newPass = "")
        {

            // Needs a valid Token; on success Pass is updated in memory so later sign-ins from
            // stored credentials use the new password.
            Internet.RestResponse<AuthenticateUserData> res = restCall<AuthenticateUserChangePassPar, AuthenticateUserData>("user/ChangePassword", new AuthenticateUserChangePassPar() { newPassword = newPass }, HttpMethod.Post, Token, uri2: "", timeout: 120 * 1000);
            if (res?.Ok == true && res.Value.token.Length > 0)
            {
                Pass = newPass;
                return true;
            }
            return false;
        }

        public bool AutchTokenCheck ()
        {
            if(Token?.Length > 0)
            {
                // Listing zero activities with a 5 second timeout serves as a cheap check that the
                // token is still accepted.
                if (this.ActivityList(0, 0, 5000, true, "Created")?.Ok == true)
                    return true;
            }
            if(User?.Length > 0)
            {
                if(Pass?.Length > 0)
                {
                    // Called with empty arguments, so it reuses the stored credentials and, with
                    // save left true, keeps them.
                    this.AuthenticateUser();
                    if (Token?.Length > 0)
                        return true;
                }
            }

            return false;
        }

        public Internet.RestResponse<AuthenticateUserData> AuthenticateUser(string user = "", string pass = "", bool save = true)
        {
            if (user == "" && pass == "")
            {
                user = this.User;
                pass = this.Pass;
            }
            // The 5 second timeout makes the re-sign-in in AutchTokenCheck fail fast when the
            // server is unreachable.
            Internet.RestResponse<AuthenticateUserData> res = restCall<AuthenticateUserPar, AuthenticateUserData>("authentication/Authenticate", new AuthenticateUserPar() { eMail = user, password = pass }, HttpMethod.Post, uri2: "", timeout: 5 * 1000);
            if (res?.Ok == true && res.Value.token.Length > 0)
            {
                this.Token = res.Value.token;
                if (save == true)
                {
                    this.User = user;
                    this.Pass = pass;
                }
                else
                    this.ResetUser();
            }

            return res;
        }

        /// <summary>
        /// Utworzenie aktywności, zwraca activitiId
        /// </summary>
        /// <returns></returns>
        public string ActivityCreate()
        {
            // When the token is empty, nothing is sent and "" is returned.
            if (Token.Length < 1)
                return "";

            Internet.RestResponse<ActivitiStateData> res = restCall<ActivitiCreatePar, ActivitiStateData>("activity/create", new ActivitiCreatePar(), HttpMethod.Post, Token, uri2:"", timeout: 120 * 1000);
            if (res?.Ok == true)
            {
                // The new id is taken from the first change event; no changes, a failed call or a
                // null id all give "".
                if (!(res.Value.changes?.Length > 0))
                    return "";
                else
                    return res.Value.changes[0].Event.activityId ?? "";
            }
            return "";
        }

        public Internet.RestResponse<AktModelData> ActivityGetMetadata(string activitiId)
        {
           // Sent as GET with the id in the query string as "activityId=" followed by the id.
           return restCall<ActivitiCreatePar, AktModelData>("activity/getmetadata", null, HttpMethod.Get, Token, uri2: "activityId=" + activitiId, timeout: 120 * 1000);           
        }
        
        public Internet.RestResponseList<ActivityListElementData> ActivityList(int skip, int take, int timeout = 120000, bool descending = true, string orderByColumn="Created")
        {
            // For example, skip 0 and take 10 with the defaults give
            // "orderByColumn=Created&descending=True&skip=0&take=10", since a bool prints as True.
            return restArrayCall<NoData, ActivityListElementData>("activity/getlist", null, HttpMethod.Get, Token, uri2: $"orderByColumn={orderByColumn}&descending={descending}&skip={skip}&take={take}", timeout: timeout);
        }

        public bool ActivityAttachDoc(string activityId, Stream file, string fileName)
        {
            // Invalid input returns false without sending any request.
            if (string.IsNullOrWhiteSpace(activityId) || file == null || string.IsNullOrWhiteSpace(fileName))
                return false;

            // Passes the stream, the file name, the id and the names DataFile and ActivityId to
            // restCallPostStream; the stream is not disposed here.
            Internet.RestResponse<ActivitiAttachDocData> res = restCallPostStream<ActivitiAttachDocPar, ActivitiAttachDocData>("activity/attachdoc", file, "DataFile", fileName,activityId, "ActivityId");
            if(res?.Ok == true)
            {
                return true;
            }
            return false;
        }


        public Internet.RestResponseList<LicenseListElementData> GetLicenseProductCategory(string productCategoryId)
        {
            return restArrayCall<NoData , LicenseListElementData>("license/getactiveforproductcategory", null, HttpMethod.Get, Token, uri2: "productCategoryId=" + productCategoryId, timeout: 120 * 1000);
        }

        public Internet.RestResponseList<LicenseListElementData> GetLicenseNotaris()
        {
            // Shortcut for the notaris product category.
            return GetLicenseProductCategory("notaris");
        }

        public bool ActivityDelete(string activitiId)
        {
            string uri = "activity/delete";
            ActivitiCreatePar par = new ActivitiCreatePar() { activityId = activitiId };
            // The id goes both into the body and into uri2.
            Internet.RestResponse<TextResponse> res = restCall<ActivitiCreatePar, TextResponse>(uri, par, HttpMethod.Post, Token, uri2: activitiId, timeout: 120 * 1000);
            if (res?.Ok == true)
            {
                return true;
            }
            return false;
        }

        public bool ActivityAnalyseAi(string activityId)
        {
            if (string.IsNullOrWhiteSpace(activityId))
                return false;
            // The response is discarded, so true only means a non-empty id was sent, not that the
            // analysis started or succeeded.
            restCall<ActivitiCreatePar, ActivitiAiData>("activity/analyseai", new ActivitiCreatePar() { activityId = activityId }, HttpMethod.Post, Token, uri2: "", timeout: 120 * 1000);
            return true;
        }

        string webLink(string linkPart)
        {
            string url = baseUrlEdit;
            if (serviceUrl == CC2.ServiceUrl.Test)
            {
                url = baseUrlTestEdit;
            }


            // With a token the page is reached through loginbytoken, which takes the page path as
            // returl: linkPart "orders" yields base + "cookie/loginbytoken?token=" + Token +
            // "&returl=/orders", and without a token it yields base + "orders".
            if (Token?.Length > 0)
            {
                return url + "cookie/loginbytoken?token=" + Token + "&returl=/" + linkPart;
            }
            else
            {
                return url + linkPart;
            }
        }
   
        /// <summary>
        /// Tworzy link do strony edycji aktywności
        /// </summary>
        /// <param name="activitiId">Id aktywności</param>
        /// <returns></returns>
        public string WebLinkActivitiEdit(string activitiId)
        {
            // The path is "rejestry/rejestr/" plus the id, wrapped by webLink.
            return webLink("rejestry/rejestr/" + activitiId);
        }

        /// <summary>
        /// Tworzy link do strony helpdesku
        /// </summary>
        /// <returns></returns>
        public string WebLinkHelpdesk()
        {
            // Like the other WebLink methods, follows webLink's token and environment choice.
            return webLink("helpdesk/support-requests");
        }


        public string WebLinkUserDetail()
        {
            return webLink("updatename");
        }

        public string WebLinkNotariuszDetail()
        {
            return webLink("notariusz");
        }


        public string WebLinkLicenses()
        {
            return webLink("licenses");
        }


        public string WebLinkOrders()
        {
            return webLink("orders");
        }


        public string WebLinkProducts()
        {
            // Products page link, built by the same rules as the other WebLink methods.
            return webLink("products");
        }
    }
}
