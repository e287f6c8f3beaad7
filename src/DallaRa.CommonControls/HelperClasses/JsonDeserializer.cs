using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json;

namespace DallaRa.CommonControls.HelperClasses
{
    //T object for convert JSON to Object with generic parameter
    public class JsonDeserializer<T>
    {
        /// <summary>
        /// Download failures propagate to the caller; only a parse failure yields default(T).
        /// </summary>
        public static T DeserializeJsonFromUrl(string url)
        {
            using (WebClient webClient = new WebClient())
            {
                byte[] downloadedData = webClient.DownloadData(url);
                // Bytes are always decoded as UTF-8, whatever charset the server declares.
                string json = Encoding.UTF8.GetString(downloadedData);
                try
                {
                    return JsonConvert.DeserializeObject<T>(json);
                }
                catch (Exception)
                {
                    return default(T);
                }
            }
        }

        /// <summary>
        /// Nothing is caught here: missing files and malformed JSON throw to the caller.
        /// </summary>
        public static List<T> DeserializeJsonFromPathList(string path)
        {
            string json = File.ReadAllText(path);
            return JsonConvert.DeserializeObject<List<T>>(json);
        }
        public static T DeserializeJsonFromPath(string path)
        {
            string json = File.ReadAllText(path);
            return JsonConvert.DeserializeObject<T>(json);
        }
        /// <summary>
        /// Any parse error yields default(T), which is null for reference types.
        /// </summary>
        public static T DeserializeJson(string json)
        {
            try
            {
                return JsonConvert.DeserializeObject<T>(json);
            }
            catch
            {
                return default(T);
            }

        }

        public static string Serialize(object json)
        {
            try
            {
                return JsonConvert.SerializeObject(json);
            }
            catch
            {
                // Callers must treat null as a failed serialization.
                return null;
            }

        }



    }
}
