/*
 * Downloads a PDF over HTTP and returns its content stream in a BaseResponse, through one shared
 * instance exposed as Instance. A 302 Found reply is followed once to its Location header, and any
 * failure yields Result false with null Data.
 */
using dalsanor.architecture.Models.Response;
using System;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

namespace dalsanor.mobile.Services.Helper
{
    public class HelpTools
    {
        private static readonly HelpTools _instance = new HelpTools();
        public static HelpTools Instance
        {
            get { return _instance; }
        }


        public async Task<BaseResponse<System.IO.Stream>> DownloadPdfStream(string URL)
        {
            try
            {
                HttpClient httpClient = new HttpClient();
                var response = await httpClient.GetAsync(URL);
                // The redirected request must succeed or EnsureSuccessStatusCode throws into the
                // catch. On success, Message holds the first reply's status code name rather than
                // "Success".
                if (response.StatusCode == HttpStatusCode.Found)
                {
                    var redirectedPdfStream = await (await httpClient.GetAsync(response.Headers.Location.AbsoluteUri)).EnsureSuccessStatusCode().Content.ReadAsStreamAsync();

                    return new BaseResponse<System.IO.Stream> { Data = redirectedPdfStream, Message = response.StatusCode.ToString(), MyException = null, Result = true };
                }
                // An error status throws here, and comes back as Result false.
                var pdfStream = await response.EnsureSuccessStatusCode().Content.ReadAsStreamAsync();
                return new BaseResponse<System.IO.Stream> { Data = pdfStream, Message = "Success", MyException = null, Result = true };
            }
            catch (Exception)
            {
                // The caught exception is discarded, so MyException stays null and callers learn
                // only that the download failed.
                return new BaseResponse<System.IO.Stream> { Data = null, Message = "error", MyException = null, Result = false };
            }
        }
    }
}
