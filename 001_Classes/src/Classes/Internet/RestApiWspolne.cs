/*
 * Provides a base for REST API clients. Derived classes set BaseUrl and CredTarget. The internal
 * helpers build a URL from BaseUrl, a function path and an optional query string. They send a GET
 * or POST with an optional bearer token and parse the reply into RestResponse or RestResponseList.
 * User name, password and token are not held in fields but read from and written to
 * CredentialManager on every access, with the token stored under CredTarget plus _Token. Failures
 * inside a request are caught and recorded in the response's Err, whose message stays OK with id 0
 * only on success.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Runtime.Serialization;
using FENLETEC.Classes.IO;
using Newtonsoft.Json;

namespace FENLETEC.Classes.Internet
{
    public abstract class RestApiBase
    {
        protected RestApiBase()
        {
        }

        /// <summary>
        /// The token is stored under its own target name, so resetting the token leaves the user's
        /// login intact. For example, CredTarget Api gives Api_Token.
        /// </summary>
        internal string CredTokenTarget
        {
            get
            {
                return CredTarget + "_Token";
            }
        }

        #region Tokens handler
        /// <summary>
        /// A missing entry reads as an empty string. The setter stores CredTarget as the user name
        /// of the token entry and the token itself as its password.
        /// </summary>
        public string Token
        {
            get
            {
                var credTokens = CredentialManager.Load(CredTokenTarget);
                return credTokens?.Password ?? "";
            }
            set
            {
                CredentialManager.Save(CredTokenTarget, CredTarget, value);
            }
        }

        #endregion
        #region User handler
        public string User
        {
            get
            {
                var cred = CredentialManager.Load(CredTarget);
                return cred?.UserName ?? "";
            }
            // Loads the existing entry first, so changing the user name keeps the stored password;
            // Pass does the same the other way round.
            set
            {
                var cred = CredentialManager.Load(CredTarget);
                CredentialManager.Save(CredTarget, value, cred?.Password ?? "");
            }
        }
        public string Pass
        {
            get
            {
                var cred = CredentialManager.Load(CredTarget);
                return cred?.Password ?? "";
            }
            set
            {
                var cred = CredentialManager.Load(CredTarget);
                CredentialManager.Save(CredTarget, cred?.UserName ?? "", value);
            }
        }

        public void ResetToken()
        {
            CredentialManager.Delete(CredTokenTarget);
        }

        public void ResetUser()
        {
            CredentialManager.Delete(CredTarget);
        }
        #endregion

        /// <summary>
        /// Uses the data-contract serializer, so for [DataContract] types only [DataMember] members
        /// are written. The bytes are decoded as UTF-8.
        /// </summary>
        public string jsonStr(object data)
        {
            // Create a stream to serialize the object to.
            MemoryStream ms = new MemoryStream();

            // Serialize the object to the stream.
            System.Runtime.Serialization.Json.DataContractJsonSerializer ser = new System.Runtime.Serialization.Json.DataContractJsonSerializer(data.GetType());
            ser.WriteObject(ms, data);
            byte[] json = ms.ToArray();
            ms.Close();
            return System.Text.Encoding.UTF8.GetString(json, 0, json.Length);
        }

        /// <summary>
        /// HttpWebRequest variant. For POST the payload is serialized with jsonStr and written to
        /// the request stream, while any other method sends no body. The reply body is parsed
        /// whether it arrives normally or inside a WebException, so an error status that carries a
        /// JSON error body still fills Err.
        /// </summary>
        internal RestResponse<outT> restCall3<inT, outT>(string function, inT pars, HttpMethod method, string token = "", string parValue = "", int timeout = 100000) where inT : JsonDataBase<inT>, new() where outT : JsonDataBase<outT>, new()
        {
            RestResponse<outT> restRes = new RestResponse<outT>();

            string urlTail = function;
            string tempUrl = BaseUrl + urlTail;
            // parValue is appended verbatim, so it must already be an encoded query string such as
            // a=1&b=2.
            if (parValue != "")
            {
                tempUrl += "?" + parValue;
            }
            HttpWebRequest httpWebRequest =
            (System.Net.HttpWebRequest)WebRequest.Create(tempUrl);
            httpWebRequest.Timeout = timeout;
            httpWebRequest.Method = method.ToString();
            httpWebRequest.Accept = "accept: text/plain";
            httpWebRequest.ContentType = "application/json";

            // A null or empty token adds no Authorization header.
            if (token?.Length > 0)
            {
                httpWebRequest.Headers.Add("Authorization", "Bearer " + token);
            }

            httpWebRequest.ProtocolVersion = HttpVersion.Version11;

            string parData = "{\"nip\": \"string\",\"code\": \"string\",\"appName\": \"string\",\"appVer\": \"string\",\"terminal\": \"string\", \"tokenExpirationMin\": 0}";

            try
            {
                if (method == HttpMethod.Get)
                {
                }
                else if (method == HttpMethod.Post)
                {
                    parData = jsonStr(pars);
                    byte[] buffer = System.Text.Encoding.UTF8.GetBytes(parData);
                    using (StreamWriter stOut = new StreamWriter(httpWebRequest.GetRequestStream()))
                    {
                        stOut.Write(parData);
                        stOut.Close();
                    }
                }

                //uzyskamy odp i konwersja json na obiekt
                using (StreamReader sr =
                    new StreamReader(((HttpWebResponse)httpWebRequest.GetResponse()).GetResponseStream()))
                {
                    string result = sr.ReadToEnd();
                    restRes.Parse(result);
                }
            }
            catch (Exception ex)
            {
                // Only a WebException that carries a response has a body to parse. Err.message is
                // then set to the HTTP status description after Parse, so it overrides any message
                // taken from the body.
                if (ex != null && ex is System.Net.WebException webEx && webEx.Response != null)
                {
                    System.Net.WebException webE = (System.Net.WebException)ex;
                    using (StreamReader sr = new StreamReader(webE.Response.GetResponseStream()))
                    {
                        string result = sr.ReadToEnd();
                        restRes.Parse(result);
                    }
                    restRes.Err.message = (webE.Response as HttpWebResponse)?.StatusDescription ?? "";
                }
                else
                {
                    restRes.Err.message = ex.Message;
                }
                restRes.Err.messageStr = ex.Message;
            }
            return restRes;
        }
        /// <summary>
        /// HttpClient variant with a 120-second default timeout. POST bodies are serialized with
        /// Newtonsoft rather than jsonStr, so which members are written follows Newtonsoft's rules.
        /// The body is parsed whatever the status is.
        /// </summary>
        internal RestResponse<outT> restCall<inT, outT>(string function, inT pars, HttpMethod method, string token = "", string parValue = "", int timeout = 120000) where inT : JsonDataBase<inT>, new() where outT : JsonDataBase<outT>, new()
        {
            RestResponse<outT> restRes = new RestResponse<outT>();

            string urlTail = function;
            string tempUrl = BaseUrl + urlTail;
            //append URL params
            UriBuilder builder = new UriBuilder(BaseUrl + urlTail);
            if (parValue != "")
            {
                builder.Query = parValue;
                tempUrl += "?" + parValue;
            }

            HttpClient httpClient = new HttpClient();
            httpClient.BaseAddress = builder.Uri;
            httpClient.Timeout = TimeSpan.FromMilliseconds(timeout);
            httpClient.DefaultRequestHeaders.Accept.Clear();
            httpClient.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("text/plain"));

            if (token?.Length > 0)
            {
                httpClient.DefaultRequestHeaders.Add("Authorization", "Bearer " + token);
            }

            try
            {
                System.Net.Http.HttpResponseMessage msg = null;
                if (method == HttpMethod.Get)
                {
                    // .Result blocks the calling thread until the response arrives. A transport
                    // failure surfaces as an AggregateException rather than a WebException, so it
                    // takes the else branch and its message is recorded.
                    msg = httpClient.GetAsync(tempUrl).Result;
                }
                else if (method == HttpMethod.Post)
                {
                    msg = httpClient.PostAsync(tempUrl, new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(pars), System.Text.Encoding.UTF8, "application/json")).Result;
                }

                restRes.Parse(msg.Content.ReadAsStringAsync().Result);
                // If parsing left Err at OK despite an error status, the reason phrase is stored
                // so Ok turns false. For example, a 404 whose body deserializes into outT records
                // Not Found.
                if (!msg.IsSuccessStatusCode && restRes.Ok)
                {
                    restRes.Err.message = msg.ReasonPhrase ?? msg.StatusCode.ToString();
                }
            }
            catch (Exception ex)
            {
                if (ex != null && ex is System.Net.WebException webEx && webEx.Response != null)
                {
                    System.Net.WebException webE = (System.Net.WebException)ex;
                    using (StreamReader sr = new StreamReader(webE.Response.GetResponseStream()))
                    {
                        string result = sr.ReadToEnd();
                        restRes.Parse(result);
                    }
                    restRes.Err.message = (webE.Response as HttpWebResponse)?.StatusDescription ?? "";
                }
                else
                {
                    restRes.Err.message = ex.Message;
                }
                restRes.Err.messageStr = ex.Message;
            }
            return restRes;

        }

        /// <summary>
        /// Same flow as restCall, but the body is deserialized into a list and POST uses jsonStr.
        /// The status code is not checked, so an error shows up only when the body fails to parse
        /// as a list and parses as RetErr instead. In the catch, Err.message always ends as the
        /// exception text.
        /// </summary>
        internal RestResponseList<outT> restArrayCall<inT, outT>(string function, inT pars, HttpMethod method, string token="", string parValue="", int timeoutMs = 120000) where inT : JsonDataBase<inT>, new() where outT : new()
        {
            RestResponseList<outT> restRes = new RestResponseList<outT>();


            string tempUrl = BaseUrl + function;
            //append URL params
            if (parValue != "")
            {
                tempUrl += "?" + parValue;
            }

            HttpClient httpClient = new HttpClient();
            httpClient.BaseAddress = new Uri(tempUrl);
            httpClient.Timeout = TimeSpan.FromMilliseconds(timeoutMs);
            httpClient.DefaultRequestHeaders.Accept.Clear();
            httpClient.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("text/plain"));

            if (token?.Length > 0)
            {
                httpClient.DefaultRequestHeaders.Add("Authorization", "Bearer " + token);
            }

            try
            {
                System.Net.Http.HttpResponseMessage msg = null;
                if (method == HttpMethod.Get)
                {
                    msg = httpClient.GetAsync(tempUrl).Result;
                }
                else if (method == HttpMethod.Post)
                {
                    msg = httpClient.PostAsync(tempUrl, new StringContent(jsonStr(pars), System.Text.Encoding.UTF8, "application/json")).Result;
                }

                restRes.Parse(msg.Content.ReadAsStringAsync().Result);
            }
            catch (Exception ex)
            {
                if (ex != null && ex is System.Net.WebException webEx && webEx.Response != null)
                {
                    System.Net.WebException webE = (System.Net.WebException)ex;
                    using (StreamReader sr = new StreamReader(webE.Response.GetResponseStream()))
                    {
                        string result = sr.ReadToEnd();
                        restRes.Parse(result);
                    }
                }
                restRes.Err.message = ex.Message;
            }
            return restRes;

        }
        /// <summary>
        /// Uploads a stream as multipart form data with one extra text field. It always
        /// authenticates with the stored Token property, and inT only constrains the call. The
        /// stream is read from its current position while the request is sent, so it must stay open
        /// until the call returns.
        /// </summary>
        internal RestResponse<outT> restCallPostStream<inT, outT>(string function, Stream stream, string streamName, string fileName, string param, string paramNeme) where inT : JsonDataBase<inT>, new() where outT : JsonDataBase<outT>, new()
        {
            RestResponse<outT> restRes = new RestResponse<outT>();


            string tempUrl = BaseUrl + function;

            HttpClient httpClient = new HttpClient();
            httpClient.BaseAddress = new Uri(tempUrl);

            httpClient.DefaultRequestHeaders.Accept.Clear();
            httpClient.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("text/plain"));
            httpClient.DefaultRequestHeaders.Add("Authorization", "Bearer " + Token);

            try
            {
                System.Net.Http.HttpResponseMessage msg = null;

                msg = httpClient.PostAsync(tempUrl,
                            new MultipartFormDataContent()
                            {
                                {new StreamContent(stream),streamName, fileName },
                                {new StringContent(param),paramNeme }
                            }
                        ).Result;

                restRes.Parse(msg.Content.ReadAsStringAsync().Result);
            }
            catch (Exception ex)
            {
                if (ex != null && ex is System.Net.WebException webEx && webEx.Response != null)
                {
                    System.Net.WebException webE = (System.Net.WebException)ex;
                    using (StreamReader sr = new StreamReader(webE.Response.GetResponseStream()))
                    {
                        string result = sr.ReadToEnd();
                        restRes.Parse(result);
                    }
                }
                restRes.Err.message = ex.Message;
            }
            return restRes;

        }
        /// <summary>
        /// Both default to empty, so derived classes must set them before any call; every URL and
        /// credential target is built from them.
        /// </summary>
        internal string BaseUrl { get; set; } = "";
        internal string CredTarget { get; set; } = "";

    }

    /// <summary>
    /// Holds either a parsed value or an error: Parse first reads the JSON as T and falls back to
    /// RetErr only when that throws.
    /// </summary>
    public class RestResponse<T> where T : JsonDataBase<T>, new()
    {
        /// <summary>
        /// Success means Err still holds its initial id 0 and message OK.
        /// </summary>
        public bool Ok { get { return Err?.message=="OK" && Err?.id==0; } }
        public RetErr Err = new RetErr() { id = 0, message = "OK" };
        public T Value = new T();
        /// <summary>
        /// Any JSON object usually deserializes into T, because Newtonsoft ignores unknown members
        /// by default. So Err is replaced only when that step throws, for example on a body that is
        /// not JSON. A null Value skips the first attempt.
        /// </summary>
        public void Parse(string jsonResponse)
        {
            bool sukces=false;
            try
            {
                if (Value != null)
                {
                    Value = Value.FromJson(jsonResponse);
                    sukces = true;
                }
            }
            catch
            {
            }
            if (!sukces)
            {
                try
                {
                    Err = Err.FromJson(jsonResponse);
                }
                catch
                {

                }
            }

            
        }
    }
    /// <summary>
    /// List counterpart of RestResponse. An object-shaped error body throws when read as a JSON
    /// array, so it falls through to RetErr and reaches Err.
    /// </summary>
    public class RestResponseList<T> where T : new()
    {
        public bool Ok { get { return Err?.message == "OK" && Err?.id == 0; } }
        public RetErr Err = new RetErr() { id = 0, message = "OK" };
        public List<T> Values = new List<T>();

        public void Parse(string jsonResponse)
        {
            bool sukces = false;
            try
            {
                if(Values!=null)
                {
                    Values = JsonConvert.DeserializeObject<List<T>>(jsonResponse);
                    sukces = true;
                }
            }
            catch
            {
            }
            if (!sukces)
            {
                try
                {
                    Err = Err.FromJson(jsonResponse);
                }
                catch
                {

                }
            }


        }
    }


    /// <summary>
    /// Error body shape. id and message drive the Ok checks of both response classes, and
    /// messageStr receives the raw exception text in the call helpers.
    /// </summary>
    [DataContract()]
    public class RetErr:JsonDataBase<RetErr>
    {
        [DataMemberAttribute()]
        public int id = 0;
        [DataMemberAttribute()]
        public string message = "";
        [DataMemberAttribute()]
        public string messageStr = "";

    }
    /// <summary>
    /// Has no data members, so deserializing any JSON object into it yields an empty instance.
    /// </summary>
    [DataContract()]
    public class NoResponse : JsonDataBase<NoResponse>
    {
    }

    [DataContract()]
    public class TextResponse : JsonDataBase<TextResponse>
    {
        [DataMemberAttribute()]
        public string text = "";

        /// <summary>
        /// Skips JSON parsing and keeps the raw body as text, so any reply, JSON or not, becomes
        /// the value and Parse never falls back to Err.
        /// </summary>
        public override TextResponse FromJson(string json)
        {
            TextResponse tr = new TextResponse();
            tr.text = json;
            return tr;
        }
    }
}
