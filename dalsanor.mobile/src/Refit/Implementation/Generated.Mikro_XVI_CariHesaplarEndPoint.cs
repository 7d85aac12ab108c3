/*
 * A single save call for an account record with its address goes through the Refit request builder
 * here. The argument values are packed in parameter order and handed, with the stored HttpClient,
 * to the function the builder returns for the method name and its Type array. The result is then
 * cast to a Task of BaseResponse<bool>. This directive turns off all warnings until the restore at
 * the file's end.
 */
#pragma warning disable
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Refit;

namespace Refit.Implementation
{
    /// <inheritdoc />
    [global::System.Reflection.Obfuscation(Exclude=true)]
    #pragma warning disable
    partial class Generated 
    {
        /// <inheritdoc />
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::dalsanor.mobileRefitInternalGenerated.Preserve]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        class emfmobileEndpointsMikroXVIIMikro_XVI_CariHesaplarEndPoint : dalsanor.mobile.Endpoints.MikroXVI.IMikro_XVI_CariHesaplarEndPoint
        {
            /// <summary>
            /// The builder is used only by SaveCariHesapEndPoint.
            /// </summary>
            readonly IRequestBuilder requestBuilder;

            /// <summary>
            /// Nothing is checked here. A null builder or client fails only at the first
            /// SaveCariHesapEndPoint call.
            /// </summary>
            public emfmobileEndpointsMikroXVIIMikro_XVI_CariHesaplarEndPoint(HttpClient client, IRequestBuilder requestBuilder)
            {
                // The client and builder are stored unchanged.
                this.requestBuilder = requestBuilder; Client = client;
            }

            /// <inheritdoc />
            public HttpClient Client { get; }
            /// <inheritdoc />
            public Task<dalsanor.architecture.Models.Response.BaseResponse<bool>> SaveCariHesapEndPoint(string server, string db, string user, string psw, string email, dalsanor.mobile.Models.Mobil.Base.CariHesapAndAdress cari)
            {
                // cari is a CariHesapAndAdress and comes last, after the five strings.
                var arguments = new object[] { server, db, user, psw, email, cari };
                // The reply carries only a bool, not the saved account.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<bool>>)requestBuilder.BuildRestResultFuncForMethod("SaveCariHesapEndPoint", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(dalsanor.mobile.Models.Mobil.Base.CariHesapAndAdress) })(Client, arguments));
            }
            /// <inheritdoc />
            Task<dalsanor.architecture.Models.Response.BaseResponse<bool>> global::dalsanor.mobile.Endpoints.MikroXVI.IMikro_XVI_CariHesaplarEndPoint.SaveCariHesapEndPoint(string server, string db, string user, string psw, string email, dalsanor.mobile.Models.Mobil.Base.CariHesapAndAdress cari)
            {
                // This mirrors the public member. The argument order and Type array must match it.
                var arguments = new object[] { server, db, user, psw, email, cari };
                // Callers that hold the interface reach this explicit member rather than the
                // public one. The cast to BaseResponse<bool> must match the interface return type,
                // or the call throws InvalidCastException at run time.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<bool>>)requestBuilder.BuildRestResultFuncForMethod("SaveCariHesapEndPoint", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(dalsanor.mobile.Models.Mobil.Base.CariHesapAndAdress) })(Client, arguments));
            }
        }
    }
}
#pragma warning restore
