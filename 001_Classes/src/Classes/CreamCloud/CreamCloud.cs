/*
 * Calls the CreamCloud REST service through HttpWebRequest, sending and receiving JSON with
 * DataContractJsonSerializer. CreamCloudApi appends each function name to a configured base URL.
 * Authenticate must succeed first, because it stores the returned token that the business-data
 * calls send as a Bearer header. Each call returns a RestResponse whose Parse fills Value from the
 * reply body, or fills Err when the body doesn't deserialize as the expected type. Exceptions
 * caught during a call leave their message in Err, which makes Ok false. The data types derive
 * from JsonDataBase, which supplies the JSON round trip.
 */
using System;
using System.IO;
using System.Net;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text;

namespace FENLETEC.Classes.CreamCloud
{
    /// <summary>
    /// Biblioteka obsługi autoryzacji i komunikacji z CreamCloud
    /// </summary>
    public class CreamCloudApi
    {
        /// <summary>
        /// Read from configuration once per instance. Function names are appended with no
        /// separator, so the configured URL must end where the function name begins.
        /// </summary>
        string baseUrl = Configuration.RepertoriumConfiguration2.Repertorium.Plugins.CreamCloudUrl;

        /// <summary>
        /// Empty until Authenticate succeeds. restCall adds an Authorization header only when this
        /// is non-empty, so business calls made before authenticating go out without one.
        /// </summary>
        internal string Token = "";

        void restUrl(string restUrlPart)
        {
        }

        /// <summary>
        /// Serializes any data-contract object to UTF-8 JSON text; restCall uses it for POST
        /// bodies.
        /// </summary>
        public string jsonStr(object data)
        {
            var memoryStream = new MemoryStream();
            new DataContractJsonSerializer(data.GetType()).WriteObject(memoryStream, data);
            Byte[] bytes = memoryStream.ToArray();
            memoryStream.Close();
            return Encoding.UTF8.GetString(bytes, 0, bytes.Length);
        }

        /// <summary>
        /// Sends the Authenticate request directly instead of through restCall, and does not store
        /// the returned token in Token.
        /// </summary>
        public RestResponse<AuthenticateData> Authenticate2(string nip, string code, string appName, string appVer, string terminal, int tokenExpirationMin = 30)
        {
            // ServicePointManager settings are process-wide, so this switch to TLS 1.2 also
            // applies to every later request in the process.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            var obj = new AuthenticatePar()
            {
                nip = nip,
                code = code,
                appName = appName,
                appVer = appVer,
                terminal = terminal,
                tokenExpirationMin = tokenExpirationMin,
            };

            string function = "Authenticate";

            RestResponse<AuthenticateData> retval = new RestResponse<AuthenticateData>();

            WebRequest httpReq = null;
            HttpWebResponse httpResp = null;

            httpReq = HttpWebRequest.Create(baseUrl + function);

            httpReq.Method = "POST";
            httpReq.ContentType = "application/json; charset=utf-8";

            string jsonData = jsonStr(obj);

            byte[] byteData = Encoding.UTF8.GetBytes(jsonData);
            httpReq.ContentLength = byteData.Length;
            // The body is written before the try block, so errors while opening or writing the
            // request stream reach the caller instead of landing in Err.
            httpReq.GetRequestStream().Write(byteData, 0, byteData.Length);
            try
            {
                WebResponse response = httpReq.GetResponse();
                httpResp = (HttpWebResponse)httpReq.GetResponse();
                // HttpWebRequest throws WebException for error statuses, so those go to the catch,
                // which records only the exception message. The two branches here parse the body
                // the same way.
                if (httpResp.StatusCode == HttpStatusCode.OK)
                {
                    string json = new StreamReader(httpResp.GetResponseStream()).ReadToEnd();

                    retval.Parse(json);
                }
                else
                {
                    string json = new StreamReader(httpResp.GetResponseStream()).ReadToEnd();

                    retval.Parse(json);
                }
            }
            catch (Exception ex)
            {
                retval.Err.message = ex.Message;
            }
            return retval;
        }


        #region RESTOWE


        /// <summary>
        /// Shared by every business call: builds the URL, sends a JSON body for POST only, and
        /// parses the reply into a new RestResponse. inT only types pars. Calls that send nothing
        /// pass null and use AuthenticateData just to satisfy the constraint.
        /// </summary>
        private RestResponse<outT> restCall<inT, outT>(string function, inT pars, string method, string token = "", string parValue = "") where inT : JsonDataBase<inT>, new() where outT : JsonDataBase<outT>, new()
        {
            RestResponse<outT> retval = new RestResponse<outT>();

            string fun = function;
            string url = baseUrl + fun;


            // parValue is appended exactly as given, so callers must escape its values;
            // UpdateBusinessName turns a name like A&B into businesName=A%26B.
            if (parValue != "") url = url + "?" + parValue;

            HttpWebRequest httpRequest = (HttpWebRequest)HttpWebRequest.Create(url);

            httpRequest.Method = method;
            httpRequest.Accept = "accept: text/plain";
            httpRequest.ContentType = "application/json";

            // A null or empty token skips the header.
            if (token?.Length > 0) httpRequest.Headers.Add("Authorization", "Bearer " + token);

            httpRequest.ProtocolVersion = HttpVersion.Version11;

            string jsonData = "{\"nip\": \"string\",\"code\": \"string\",\"appName\": \"string\",\"appVer\": \"string\",\"terminal\": \"string\", \"tokenExpirationMin\": 0}";
            try
            {
                //WEJSCIE - JESLI SĄ PARAMETRY TO TWORZYMY JSON
                if (method == "GET") { }
                else if (method == "POST")
                {
                    // A null pars sends an empty body. GET, and any method other than POST, sends
                    // no body at all.
                    jsonData = pars == null ? "" : jsonStr(pars);

                    byte[] bytes = Encoding.UTF8.GetBytes(jsonData);

                    using (StreamWriter streamWriter = new StreamWriter(httpRequest.GetRequestStream()))
                    {
                        streamWriter.Write(jsonData);
                        streamWriter.Close();
                    }
                }

                //ŻĄDANIE
                WebResponse response = httpRequest.GetResponse();

                //ODPOWIEDŹ
                using (StreamReader reader = new StreamReader(((HttpWebResponse)httpRequest.GetResponse()).GetResponseStream()))
                {
                    string json = reader.ReadToEnd();
                    retval.Parse(json);
                }
            }
            catch (Exception ex)
            {
                // An error status still carries the server's reply, which is parsed so that Err
                // can take the server's id.
                if (ex != null && ex is WebException && ((WebException)ex).Response != null)
                {
                    using (StreamReader respReader = new StreamReader(((WebException)ex).Response.GetResponseStream()))
                    {
                        string respJson = respReader.ReadToEnd();
                        retval.Parse(respJson);
                    }
                }

                // This replaces any parsed message, so it no longer equals OK. Ok is therefore
                // false after every caught exception, even when Value parsed.
                retval.Err.message = ex.Message;
            }
            return retval;
        }


        /// <summary>
        /// The token is kept only when the call is Ok and the token is non-empty; otherwise the
        /// earlier Token stays in place.
        /// </summary>
        public RestResponse<AuthenticateData> Authenticate(AuthenticatePar pars)
        {
            var retval = restCall<AuthenticatePar, AuthenticateData>("Authenticate", pars, "POST");

            if (retval?.Ok == true && retval.Value.token.Length > 0)
                Token = retval.Value.token;

            return retval;
        }

        public RestResponse<NoResponse> UpdateBusinessAddress(BusinessAddress pars)
        {
            return restCall<BusinessAddress, NoResponse>("UpdateBusinessAddress", pars, "POST", Token);
        }

        public RestResponse<BusinessAddress> GetCurrentBusinessAddress()
        {
            // GET calls send no body and rely on the token from Authenticate.
            return restCall<AuthenticateData, BusinessAddress>("GetCurrentBusinessAddress", null, "GET", Token);
        }
        public RestResponse<BusinessAddress> UpdateBusinessName(string name)
        {
            // The new name travels escaped in the query string of a POST with no body.
            return restCall<AuthenticateData, BusinessAddress>("UpdateBusinessName", null, "POST",Token, "businesName=" + Uri.EscapeDataString(name));
        }
        public RestResponse<BusinessAddress> UpdateContactEmail(string email)
        {
            return restCall<AuthenticateData, BusinessAddress>("UpdateContactEmail", null, "POST", Token, "eMail=" + Uri.EscapeDataString(email));
        }
        public RestResponse<TextResponse> GetBusinessName()
        {
            return restCall<AuthenticateData, TextResponse>("GetBusinessName", null, "GET", Token);
        }
        public RestResponse<TextResponse> GetContactEmail()
        {
            return restCall<AuthenticateData, TextResponse>("GetContactEmail", null, "GET", Token);
        }
        #endregion

        /// <summary>
        /// Builds the same request as restCall's POST path, fixed to Authenticate, after switching
        /// the process to TLS 1.2. Like Authenticate2, it leaves Token unchanged.
        /// </summary>
        public RestResponse<AuthenticateData> AuthenticateOK(string nip, string code, string appName, string appVer, string terminal, int tokenExpirationMin = 30)
        {
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            var obj = new AuthenticatePar()
            {
                nip = nip,
                code = code,
                appName = appName,
                appVer = appVer,
                terminal = terminal,
                tokenExpirationMin = tokenExpirationMin,
            };

            string function = "Authenticate";

            HttpWebRequest httpRequest = (HttpWebRequest)HttpWebRequest.Create(baseUrl + function);

            httpRequest.Method = "POST";
            httpRequest.Accept = "accept: text/plain";
            httpRequest.ContentType = "application/json";
            httpRequest.ProtocolVersion = HttpVersion.Version11;

            string jsonData = "{\"nip\": \"string\",\"code\": \"string\",\"appName\": \"string\",\"appVer\": \"string\",\"terminal\": \"string\", \"tokenExpirationMin\": 0}";

            jsonData = jsonStr(obj);

            byte[] bytes = Encoding.UTF8.GetBytes(jsonData);

            RestResponse<AuthenticateData> retval = new RestResponse<AuthenticateData>();
            try
            {
                using (StreamWriter streamWriter = new StreamWriter(httpRequest.GetRequestStream()))
                {
                    streamWriter.Write(jsonData);
                    streamWriter.Close();
                }

                WebResponse response = httpRequest.GetResponse();
                using (StreamReader reader = new StreamReader(((HttpWebResponse)httpRequest.GetResponse()).GetResponseStream()))
                {
                    string json = reader.ReadToEnd();
                    retval.Parse(json);
                }
            }
            catch (Exception ex)
            {
                if (ex != null && ex is WebException && ((WebException)ex).Response != null)
                {
                    using (StreamReader respReader = new StreamReader(((WebException)ex).Response.GetResponseStream()))
                    {
                        string respJson = respReader.ReadToEnd();
                        retval.Parse(respJson);
                    }
                }

                retval.Err.message = ex.Message;
            }

            return retval;
        }
    }


    #region "KLASY DANYCH"

    public class Business
    {
        public BusinessAddress Address = new BusinessAddress();
        public string Email = "";
        public string Name = "";
    }

    [DataContract]
    public class JsonDataBase<T> where T : class, new()
    {
        public JsonDataBase()
        {
        }

        /// <summary>
        /// Serializes the argument, not necessarily this instance, to UTF-8 JSON text.
        /// </summary>
        public string ToJson(Object o)
        {
            var memoryStream = new MemoryStream();
            new DataContractJsonSerializer(o.GetType()).WriteObject(memoryStream, o);
            Byte[] bytes = memoryStream.ToArray();
            memoryStream.Close();
            return Encoding.UTF8.GetString(bytes, 0, bytes.Length);
        }

        /// <summary>
        /// Returns a new T built from the JSON and leaves this instance untouched, so callers must
        /// use the return value; RestResponse.Parse does this by reassigning Value and Err. Invalid
        /// JSON throws.
        /// </summary>
        public virtual T FromJson(string json)
        {
            var memoryStream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(json));
            T retval = (T)new DataContractJsonSerializer(typeof(T)).ReadObject(memoryStream);
            memoryStream.Close();
            return retval;
        }
    }

    /// <summary>
    /// KLASA DANYCH ZWRACANYCH W RAMACH API
    /// OKREŚLA STATUS ZAKOŃCZENIA FUNKCJI + JEJ WYNIK
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class RestResponse<T> where T : JsonDataBase<T>, new()
    {
        /// <summary>
        /// True only while Err has message OK and id 0. A server reply such as
        /// {"id":0,"message":"Invalid"}, or any caught exception, makes it false.
        /// </summary>
        public bool Ok { get { return Err?.message == "OK" && Err?.id == 0; } }

        /// <summary>
        /// Starts in the OK state, so a response counts as successful until a parse or an exception
        /// changes Err.
        /// </summary>
        public RetErr Err = new RetErr() { id = 0, message = "OK" };

        /// <summary>
        /// Created up front so Parse has an instance to call FromJson on.
        /// </summary>
        public T Value = new T();

        /// <summary>
        /// Tries the body as T first and falls back to RetErr only if that throws or Value is null.
        /// If both attempts throw, Value and Err keep their earlier contents.
        /// </summary>
        public void Parse(string jsonResponse)
        {
            bool ok = false;
            try
            {
                if (Value != null)
                {
                    Value = Value.FromJson(jsonResponse);
                    ok = true;
                }
            }
            catch { }

            if (!ok)
            {
                try
                {
                    Err = Err.FromJson(jsonResponse);
                }
                catch { }
            }
        }
    }

    [DataContract]
    public class RetErr : JsonDataBase<RetErr>
    {
        [DataMember]
        public int id;
        [DataMember]
        public string message = "";
    }

    /// <summary>
    /// Result type for calls whose reply carries no data.
    /// </summary>
    [DataContract]
    public class NoResponse : JsonDataBase<NoResponse>
    {
    }

    #endregion
}
