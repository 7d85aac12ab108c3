/*
 * Each method below sends one remote call for account movements and invoices by handing its
 * parameters to the Refit request builder. It packs the values into an object array in declaration
 * order, then asks the builder for a function keyed by the method name and an exact Type array. It
 * calls that function with the stored HttpClient and the array, and casts the object it gets back
 * to the typed Task. Every interface method appears twice: once as a public method and once as an
 * explicit implementation with the same body. This directive silences all warnings until the
 * matching restore at the end of the file.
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
        class emfmobileEndpointsMikroXVIIMikro_XVI_CariHareketleriEndPoint : dalsanor.mobile.Endpoints.MikroXVI.IMikro_XVI_CariHareketleriEndPoint
        {
            /// <summary>
            /// One builder serves the six account movement and invoice calls of this class.
            /// </summary>
            readonly IRequestBuilder requestBuilder;

            /// <summary>
            /// Neither argument is checked here. A null builder shows up only when one of the
            /// methods first calls BuildRestResultFuncForMethod, and a null client shows up only
            /// when the returned function uses it.
            /// </summary>
            public emfmobileEndpointsMikroXVIIMikro_XVI_CariHareketleriEndPoint(HttpClient client, IRequestBuilder requestBuilder)
            {
                // The client and builder are stored as given.
                this.requestBuilder = requestBuilder; Client = client;
            }

            /// <inheritdoc />
            public HttpClient Client { get; }
            /// <inheritdoc />
            public Task<dalsanor.architecture.Models.Response.BaseResponse<dalsanor.mobile.Models.Mobil.CariHesapHareketlerOzet>> PostMikroTahsilatTediyeSaveAsync(string server, string db, string user, string psw, string email, dalsanor.mobile.Models.Mobil.CariHesapHareketlerOzet carihar)
            {
                // email sits before carihar. It is the only method of this class that takes email.
                var arguments = new object[] { server, db, user, psw, email, carihar };
                // The reply returns a CariHesapHareketlerOzet, the same type that was sent.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<dalsanor.mobile.Models.Mobil.CariHesapHareketlerOzet>>)requestBuilder.BuildRestResultFuncForMethod("PostMikroTahsilatTediyeSaveAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(dalsanor.mobile.Models.Mobil.CariHesapHareketlerOzet) })(Client, arguments));
            }
            /// <inheritdoc />
            public Task<dalsanor.architecture.Models.Response.BaseResponse<System.Collections.Generic.List<dalsanor.mobile.Models.Mobil.Base.CariHareketFoyuBase>>> GetCariHesapFoyuBaseListAsync(string server, string db, string user, string psw, string cariKodu, string ilkTarih, string sonTarih)
            {
                // cariKodu precedes the two date strings. Each value's position decides which
                // parameter it binds to.
                var arguments = new object[] { server, db, user, psw, cariKodu, ilkTarih, sonTarih };
                // Seven typeof(string) entries are listed, one per argument.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<System.Collections.Generic.List<dalsanor.mobile.Models.Mobil.Base.CariHareketFoyuBase>>>)requestBuilder.BuildRestResultFuncForMethod("GetCariHesapFoyuBaseListAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string) })(Client, arguments));
            }
            /// <inheritdoc />
            public Task<dalsanor.architecture.Models.Response.BaseResponse<System.Collections.Generic.List<dalsanor.mobile.Models.Mobil.FaturaListesi>>> GetFaturaListesiAsync(string server, string db, string user, string psw, string cariKodu, string ilkTarih, string sonTarih, int faturatipi, int harekettipi)
            {
                // faturatipi and harekettipi are adjacent ints. Swapping them compiles and matches
                // the Type array but sends 2 and 5 as 5 and 2.
                var arguments = new object[] { server, db, user, psw, cariKodu, ilkTarih, sonTarih, faturatipi, harekettipi };
                // The last two Type entries must stay typeof(int), in the same order as the
                // interface.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<System.Collections.Generic.List<dalsanor.mobile.Models.Mobil.FaturaListesi>>>)requestBuilder.BuildRestResultFuncForMethod("GetFaturaListesiAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(int), typeof(int) })(Client, arguments));
            }
            /// <inheritdoc />
            public Task<dalsanor.architecture.Models.Response.BaseResponse<System.Collections.Generic.List<dalsanor.mobile.Models.Mobil.FaturaListesi>>> GetFreeProductInvoiceListAsync(string server, string db, string user, string psw, string cariKodu, string ilkTarih, string sonTarih, int faturatipi, int harekettipi)
            {
                // This has the same parameter list as GetFaturaListesiAsync. Only the name string
                // selects GetFreeProductInvoiceListAsync.
                var arguments = new object[] { server, db, user, psw, cariKodu, ilkTarih, sonTarih, faturatipi, harekettipi };
                // The name string here must spell the interface method exactly. Its Type array is
                // identical to GetFaturaListesiAsync's, so copying that line without renaming it
                // would quietly send the request defined for invoice lists instead.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<System.Collections.Generic.List<dalsanor.mobile.Models.Mobil.FaturaListesi>>>)requestBuilder.BuildRestResultFuncForMethod("GetFreeProductInvoiceListAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(int), typeof(int) })(Client, arguments));
            }
            /// <inheritdoc />
            public Task<dalsanor.architecture.Models.Response.BaseResponse<System.Collections.Generic.List<dalsanor.mobile.Models.Mobil.FaturaDetayListesi>>> GetFaturaDetayListAsync(string server, string db, string user, string psw, string guid)
            {
                // guid is a plain string. Nothing here parses it as a Guid.
                var arguments = new object[] { server, db, user, psw, guid };
                // The builder's function returns a plain object, so the cast must name
                // Task<BaseResponse<List<FaturaDetayListesi>>> exactly as the interface declares
                // it. Any other generic argument compiles but throws InvalidCastException when the
                // method is called.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<System.Collections.Generic.List<dalsanor.mobile.Models.Mobil.FaturaDetayListesi>>>)requestBuilder.BuildRestResultFuncForMethod("GetFaturaDetayListAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string) })(Client, arguments));
            }
            /// <inheritdoc />
            public Task<dalsanor.architecture.Models.Response.BaseResponse<dalsanor.mobile.Models.Mobil.FaturaListesi>> UpdateCariHarFaturaOnayAsync(string server, string db, string user, string psw, string guid)
            {
                // This takes the same arguments as GetFaturaDetayListAsync but returns a single
                // FaturaListesi, not a list.
                var arguments = new object[] { server, db, user, psw, guid };
                // The cast must name the single FaturaListesi type. A List here would fail at
                // runtime.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<dalsanor.mobile.Models.Mobil.FaturaListesi>>)requestBuilder.BuildRestResultFuncForMethod("UpdateCariHarFaturaOnayAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string) })(Client, arguments));
            }
            /// <inheritdoc />
            Task<dalsanor.architecture.Models.Response.BaseResponse<dalsanor.mobile.Models.Mobil.CariHesapHareketlerOzet>> global::dalsanor.mobile.Endpoints.MikroXVI.IMikro_XVI_CariHareketleriEndPoint.PostMikroTahsilatTediyeSaveAsync(string server, string db, string user, string psw, string email, dalsanor.mobile.Models.Mobil.CariHesapHareketlerOzet carihar)
            {
                // This mirrors PostMikroTahsilatTediyeSaveAsync, with email fifth.
                var arguments = new object[] { server, db, user, psw, email, carihar };
                // Calls made through IMikro_XVI_CariHareketleriEndPoint reach this explicit
                // member, not the public one above. An edit made to only one of the two bodies
                // changes behaviour for just one kind of caller, so both must be kept in step.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<dalsanor.mobile.Models.Mobil.CariHesapHareketlerOzet>>)requestBuilder.BuildRestResultFuncForMethod("PostMikroTahsilatTediyeSaveAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(dalsanor.mobile.Models.Mobil.CariHesapHareketlerOzet) })(Client, arguments));
            }
            /// <inheritdoc />
            Task<dalsanor.architecture.Models.Response.BaseResponse<System.Collections.Generic.List<dalsanor.mobile.Models.Mobil.Base.CariHareketFoyuBase>>> global::dalsanor.mobile.Endpoints.MikroXVI.IMikro_XVI_CariHareketleriEndPoint.GetCariHesapFoyuBaseListAsync(string server, string db, string user, string psw, string cariKodu, string ilkTarih, string sonTarih)
            {
                // This mirrors GetCariHesapFoyuBaseListAsync.
                var arguments = new object[] { server, db, user, psw, cariKodu, ilkTarih, sonTarih };
                // The array holds seven strings at positions 0 to 6, matching seven typeof(string)
                // entries. If an argument is added or dropped without changing the Type array as
                // well, the builder's lookup and the array no longer line up.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<System.Collections.Generic.List<dalsanor.mobile.Models.Mobil.Base.CariHareketFoyuBase>>>)requestBuilder.BuildRestResultFuncForMethod("GetCariHesapFoyuBaseListAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string) })(Client, arguments));
            }
            /// <inheritdoc />
            Task<dalsanor.architecture.Models.Response.BaseResponse<System.Collections.Generic.List<dalsanor.mobile.Models.Mobil.FaturaListesi>>> global::dalsanor.mobile.Endpoints.MikroXVI.IMikro_XVI_CariHareketleriEndPoint.GetFaturaListesiAsync(string server, string db, string user, string psw, string cariKodu, string ilkTarih, string sonTarih, int faturatipi, int harekettipi)
            {
                // This mirrors GetFaturaListesiAsync, with the two ints last.
                var arguments = new object[] { server, db, user, psw, cariKodu, ilkTarih, sonTarih, faturatipi, harekettipi };
                // The two ints are boxed into the object array. With faturatipi 3 and harekettipi
                // 1, index 7 holds 3 and index 8 holds 1. They line up with the two typeof(int)
                // entries at the same indexes of the nine-entry Type array.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<System.Collections.Generic.List<dalsanor.mobile.Models.Mobil.FaturaListesi>>>)requestBuilder.BuildRestResultFuncForMethod("GetFaturaListesiAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(int), typeof(int) })(Client, arguments));
            }
            /// <inheritdoc />
            Task<dalsanor.architecture.Models.Response.BaseResponse<System.Collections.Generic.List<dalsanor.mobile.Models.Mobil.FaturaListesi>>> global::dalsanor.mobile.Endpoints.MikroXVI.IMikro_XVI_CariHareketleriEndPoint.GetFreeProductInvoiceListAsync(string server, string db, string user, string psw, string cariKodu, string ilkTarih, string sonTarih, int faturatipi, int harekettipi)
            {
                // This mirrors GetFreeProductInvoiceListAsync.
                var arguments = new object[] { server, db, user, psw, cariKodu, ilkTarih, sonTarih, faturatipi, harekettipi };
                // Interface callers asking for the free-product invoice list end here. Only the
                // name string separates this request from GetFaturaListesiAsync, and both return
                // the same List<FaturaListesi> wrapper.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<System.Collections.Generic.List<dalsanor.mobile.Models.Mobil.FaturaListesi>>>)requestBuilder.BuildRestResultFuncForMethod("GetFreeProductInvoiceListAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(int), typeof(int) })(Client, arguments));
            }
            /// <inheritdoc />
            Task<dalsanor.architecture.Models.Response.BaseResponse<System.Collections.Generic.List<dalsanor.mobile.Models.Mobil.FaturaDetayListesi>>> global::dalsanor.mobile.Endpoints.MikroXVI.IMikro_XVI_CariHareketleriEndPoint.GetFaturaDetayListAsync(string server, string db, string user, string psw, string guid)
            {
                // This mirrors GetFaturaDetayListAsync.
                var arguments = new object[] { server, db, user, psw, guid };
                // This body must equal the public GetFaturaDetayListAsync. guid travels as the
                // fifth string, index 4, and no format is checked before it is sent.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<System.Collections.Generic.List<dalsanor.mobile.Models.Mobil.FaturaDetayListesi>>>)requestBuilder.BuildRestResultFuncForMethod("GetFaturaDetayListAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string) })(Client, arguments));
            }
            /// <inheritdoc />
            Task<dalsanor.architecture.Models.Response.BaseResponse<dalsanor.mobile.Models.Mobil.FaturaListesi>> global::dalsanor.mobile.Endpoints.MikroXVI.IMikro_XVI_CariHareketleriEndPoint.UpdateCariHarFaturaOnayAsync(string server, string db, string user, string psw, string guid)
            {
                // This mirrors UpdateCariHarFaturaOnayAsync.
                var arguments = new object[] { server, db, user, psw, guid };
                // This is the last interface member. Like its public twin, it casts to a single
                // FaturaListesi inside BaseResponse. A caller expecting a list from this approval
                // call will not get one.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<dalsanor.mobile.Models.Mobil.FaturaListesi>>)requestBuilder.BuildRestResultFuncForMethod("UpdateCariHarFaturaOnayAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string) })(Client, arguments));
            }
        }
    }
}
#pragma warning restore
