/*
 * Fetches the list of MobilLanguage entries through Refit with a call that takes no arguments.
 * Generated is declared static partial here, and in C# that makes every part of Generated static.
 * The nested endpoint class stores the HttpClient and the request builder. On each call it hands
 * an empty argument array and an empty type list to the builder, then runs the returned function
 * with Client.
 */
#pragma warning disable
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Refit;

namespace Refit.Implementation
{
    /// <inheritdoc />
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::dalsanor.mobileRefitInternalGenerated.Preserve]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Reflection.Obfuscation(Exclude=true)]
    #pragma warning disable
    static partial class Generated 
    {
        /// <inheritdoc />
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::dalsanor.mobileRefitInternalGenerated.Preserve]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        class emfmobileEndpointsErpSupportsIMobilErpSupportsEndPoint : dalsanor.mobile.Endpoints.ErpSupports.IMobilErpSupportsEndPoint
        {
            /// <summary>
            /// Used by both GetMobilLanguage bodies.
            /// </summary>
            readonly IRequestBuilder requestBuilder;

            public emfmobileEndpointsErpSupportsIMobilErpSupportsEndPoint(HttpClient client, IRequestBuilder requestBuilder)
            {
                // Stores its two inputs without checks; a null builder fails only when
                // GetMobilLanguage runs.
                this.requestBuilder = requestBuilder; Client = client;
            }

            /// <inheritdoc />
            public HttpClient Client { get; }
            /// <inheritdoc />
            public Task<dalsanor.architecture.Models.Response.BaseResponse<System.Collections.Generic.IList<dalsanor.mobile.Models.Mobil.MobilLanguage>>> GetMobilLanguage()
            {
                // Empty, because GetMobilLanguage has no parameters, but the request function
                // still needs an array.
                var arguments = new object[] {  };
                // The result is declared as IList rather than List, and the cast must match that
                // exact type.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<System.Collections.Generic.IList<dalsanor.mobile.Models.Mobil.MobilLanguage>>>)requestBuilder.BuildRestResultFuncForMethod("GetMobilLanguage", new Type[] {  })(Client, arguments));
            }
            /// <inheritdoc />
            Task<dalsanor.architecture.Models.Response.BaseResponse<System.Collections.Generic.IList<dalsanor.mobile.Models.Mobil.MobilLanguage>>> global::dalsanor.mobile.Endpoints.ErpSupports.IMobilErpSupportsEndPoint.GetMobilLanguage()
            {
                // Interface copy; same empty arrays and same name string as the public method.
                var arguments = new object[] {  };
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<System.Collections.Generic.IList<dalsanor.mobile.Models.Mobil.MobilLanguage>>>)requestBuilder.BuildRestResultFuncForMethod("GetMobilLanguage", new Type[] {  })(Client, arguments));
            }
        }
    }
}
#pragma warning restore
