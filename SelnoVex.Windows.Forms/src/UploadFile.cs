using System;
using System.Configuration;
using System.Net;
using System.Text;

namespace SelnoVex.Windows.Forms
{
    /// <summary>
    /// Sends a file to the upload server named by the UploadServer setting in App.config.
    /// </summary>
    public static class UploadFile
    {
        /// <summary>
        /// Uploads the file and returns the download link that the server answers with, or
        /// "error" when the upload fails.
        /// </summary>
        public static string StartUpload(string filePath)
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    byte[] answer = client.UploadFile(ConfigurationManager.AppSettings["UploadServer"], filePath);
                    return Encoding.UTF8.GetString(answer).Trim();
                }
            }
            catch (Exception)
            {
                return "error";
            }
        }
    }
}
