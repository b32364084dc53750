/*
 * Fetches a drawing from a URL into a local file, and posts a PDF and DWG pair with an id as a
 * multipart form, both through RestSharp. Each call first sets process-wide ServicePointManager
 * options. Both methods return true only on HTTP 200. An empty URL returns false at once, and any
 * exception, including a non-200 reply, is logged with the URL and shown in a message box before
 * false is returned.
 */
using Siemens.Contracts;
using System;
using System.Linq;
using System.Net;
using Autodesk.AutoCAD.DatabaseServices;
using System.IO;
using Autodesk.AutoCAD.EditorInput;
using Siemens.Drawing.Abstract;
using Siemens.Contracts.Extension;
using Siemens.Drawing.Implementation;
using Log4netExtension = Siemens.Contracts.Extension.Log4netExtension;
namespace Siemens.Drawing.Extensions
{
    public static class HttpClientExtension
    {
        public static bool DownloadFile(string url, string path)
        {
            try
            {
                if (string.IsNullOrEmpty(url)) return false;
                // Timeout is in milliseconds, so 3600 * 1000 = 3,600,000 lets a request run for up
                // to one hour before it fails.
                var client = new RestSharp.RestClient(url)
                {
                    Timeout = 3600 * 1000
                };
                // These settings are static and process-wide, so they affect every later HTTP
                // connection, not just this client. TLS 1.2 is set as the only protocol.
                System.Net.ServicePointManager.Expect100Continue = true;
                System.Net.ServicePointManager.DefaultConnectionLimit = 9999;
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
                var request = new RestSharp.RestRequest(RestSharp.Method.GET);
                var response = client.Execute(request);

                // A non-200 status becomes an exception so it reaches the catch block, and nothing
                // is written to disk.
                if (response.StatusCode != System.Net.HttpStatusCode.OK) throw new Exception(response.ErrorMessage);
                // The bytes that are saved come from DownloadData on the same request.
                var data = client.DownloadData(request);
                // FileMode.Create overwrites any existing file at path, and the using block closes
                // the stream even if Write throws.
                using (Stream photo = new FileStream(path, FileMode.Create))
                {
                    photo.Write(data, 0, data.Count());
                }
                return true;
            }
            catch(Exception ex)
            {
                Log4netExtension.WriteLog(ex, "从该地址" + url + "； 下载DWG图纸失败");
                System.Windows.Forms.MessageBox.Show(ex.Message + " 下载DWG图纸失败");
                return false;
            }
        }

        public static bool UploadFile(string url, string pdf, string dwg, string id)
        {
            try
            {
                if (string.IsNullOrEmpty(url)) return false;
                var client = new RestSharp.RestClient(url)
                {
                    Timeout = 3600 * 1000
                };
                System.Net.ServicePointManager.Expect100Continue = true;
                System.Net.ServicePointManager.DefaultConnectionLimit = 9999;
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
                var request = new RestSharp.RestRequest(RestSharp.Method.POST);
                // The body goes out as multipart form data: a field named id, plus file parts pdf
                // and dwg read from the given local paths.
                request.AddParameter("id", id);
                request.AddFile("pdf", pdf);
                request.AddFile("dwg", dwg);
                var response = client.Execute(request);
                if(response.StatusCode!= System.Net.HttpStatusCode.OK) throw new Exception(response.ErrorMessage);
                return true;
            }
            catch(Exception ex)
            {
                Log4netExtension.WriteLog(ex, "从该地址" + url + "； 上传PDF文件失败");
                System.Windows.Forms.MessageBox.Show(ex.Message + " 上传PDF文件失败");
                return false;
            }
        }
    }
}
