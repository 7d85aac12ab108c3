/*
 * Implements the Mikro_XVI card endpoint interface as a thin Refit client. Each method packs its
 * parameters into an object array in declaration order, asks the shared request builder for the
 * REST function that matches the method name and parameter type list, calls that function with the
 * stored HttpClient, and casts the returned object to the method's Task type. Every request method
 * appears twice, once as a public member and once as an explicit interface member, and both copies
 * give the builder the same name and type array. The only shared state is the client and builder
 * handed to the constructor, and no call relies on another having run first.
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
        class emfmobileEndpointsMikroXVIIMikro_XVI_KartlarEndPoint : dalsanor.mobile.Endpoints.MikroXVI.IMikro_XVI_KartlarEndPoint
        {
            /// <summary>
            /// One builder serves all sixteen card, count and lookup calls of this class.
            /// </summary>
            readonly IRequestBuilder requestBuilder;

            /// <summary>
            /// Both values are kept for the object's whole lifetime and read by every request
            /// method. Client is passed as the first argument to each function the builder returns,
            /// and requestBuilder is asked again on each call rather than once up front. Client is
            /// a get-only auto-property, so it cannot be replaced after construction. Using a
            /// different HttpClient means creating a new instance of this class.
            /// </summary>
            public emfmobileEndpointsMikroXVIIMikro_XVI_KartlarEndPoint(HttpClient client, IRequestBuilder requestBuilder)
            {
                // The client and builder are stored as given. Nothing here validates them.
                this.requestBuilder = requestBuilder; Client = client;
            }

            /// <inheritdoc />
            public HttpClient Client { get; }
            /// <inheritdoc />
            public Task<dalsanor.architecture.Models.Response.BaseResponse<dalsanor.mobile.Models.Mobil.Base.MikroSQLiteKartlar>> GetMikroSQLiteKartlarAsync(string server, string db, string user, string psw, string userEmail, string tarih)
            {
                // GetMikroSQLiteKartlarAsync takes no skip or take. It sends six strings, with
                // userEmail fifth and tarih last.
                var arguments = new object[] { server, db, user, psw, userEmail, tarih };
                // The reply is a single MikroSQLiteKartlar inside BaseResponse.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<dalsanor.mobile.Models.Mobil.Base.MikroSQLiteKartlar>>)requestBuilder.BuildRestResultFuncForMethod("GetMikroSQLiteKartlarAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string) })(Client, arguments));
            }
            /// <inheritdoc />
            public Task<dalsanor.architecture.Models.Response.BaseResponse<dalsanor.mobile.Models.Mobil.Base.MikroSQLiteKartlar>> GetMikroSQLiteStoklarAsync(string server, string db, string user, string psw, string userEmail, int skip, int take, string tarih)
            {
                // skip and take sit between userEmail and tarih as two adjacent ints. Swapping
                // them still matches the Type array, so skip 100, take 50 would go out as skip 50,
                // take 100.
                var arguments = new object[] { server, db, user, psw, userEmail, skip, take, tarih };
                // The sixth and seventh Type entries must stay typeof(int), in the same order as
                // the interface.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<dalsanor.mobile.Models.Mobil.Base.MikroSQLiteKartlar>>)requestBuilder.BuildRestResultFuncForMethod("GetMikroSQLiteStoklarAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(int), typeof(int), typeof(string) })(Client, arguments));
            }
            /// <inheritdoc />
            public Task<dalsanor.architecture.Models.Response.BaseResponse<dalsanor.mobile.Models.Mobil.Base.MikroSQLiteKartlar>> GetMikroSQLiteCarilerAsync(string server, string db, string user, string psw, string userEmail, int skip, int take, string tarih)
            {
                // This has the same eight-argument shape as GetMikroSQLiteStoklarAsync. Only the
                // name string selects the Cariler call.
                var arguments = new object[] { server, db, user, psw, userEmail, skip, take, tarih };
                // It returns MikroSQLiteKartlar, the same envelope type as the Stoklar call.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<dalsanor.mobile.Models.Mobil.Base.MikroSQLiteKartlar>>)requestBuilder.BuildRestResultFuncForMethod("GetMikroSQLiteCarilerAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(int), typeof(int), typeof(string) })(Client, arguments));
            }
            /// <inheritdoc />
            public Task<dalsanor.architecture.Models.Response.BaseResponse<dalsanor.mobile.Models.Mobil.Base.MikroSQLiteKartlar>> GetMikroSQLiteCariAdreslerAsync(string server, string db, string user, string psw, string userEmail, int skip, int take, string tarih)
            {
                // This is the same shape again. The name string GetMikroSQLiteCariAdreslerAsync is
                // what selects it.
                var arguments = new object[] { server, db, user, psw, userEmail, skip, take, tarih };
                // The name string and the Type array are passed together, so the interface method
                // is identified by its name and its parameter types at once, and the name must be
                // spelled exactly as the interface member. The returned function runs at once with
                // Client and the eight-element argument array, and its object result is cast to
                // the BaseResponse of MikroSQLiteKartlar.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<dalsanor.mobile.Models.Mobil.Base.MikroSQLiteKartlar>>)requestBuilder.BuildRestResultFuncForMethod("GetMikroSQLiteCariAdreslerAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(int), typeof(int), typeof(string) })(Client, arguments));
            }
            /// <inheritdoc />
            public Task<dalsanor.architecture.Models.Response.BaseResponse<dalsanor.mobile.Models.Mobil.Base.MikroSQLiteKartlar>> GetMikroSQLiteYerelBankaAsync(string server, string db, string user, string psw, string userEmail, int skip, int take, string tarih)
            {
                // This has the same skip, take and tarih layout as the calls above.
                var arguments = new object[] { server, db, user, psw, userEmail, skip, take, tarih };
                // skip and take are boxed into the object array as int values, and the two
                // typeof(int) entries describe them. If the interface ever changed either
                // parameter to another numeric type, the method signature, this argument array and
                // this Type array would have to change together. Otherwise the types given here
                // would no longer describe the interface member the name points to.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<dalsanor.mobile.Models.Mobil.Base.MikroSQLiteKartlar>>)requestBuilder.BuildRestResultFuncForMethod("GetMikroSQLiteYerelBankaAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(int), typeof(int), typeof(string) })(Client, arguments));
            }
            /// <inheritdoc />
            public Task<dalsanor.architecture.Models.Response.BaseResponse<dalsanor.mobile.Models.Mobil.Base.MikroSQLiteKartlar>> GetMikroSQLiteIsEmirleriAsync(string server, string db, string user, string psw, string userEmail, int skip, int take, string tarih)
            {
                // Same layout. A copied name string here would send the request for another
                // member.
                var arguments = new object[] { server, db, user, psw, userEmail, skip, take, tarih };
                // The function hands back a plain object. If that object is not a Task of this
                // BaseResponse type, the cast throws InvalidCastException right here,
                // synchronously, before the caller receives any Task to await. So a mismatch shows
                // up at the call site and not inside an awaited task.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<dalsanor.mobile.Models.Mobil.Base.MikroSQLiteKartlar>>)requestBuilder.BuildRestResultFuncForMethod("GetMikroSQLiteIsEmirleriAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(int), typeof(int), typeof(string) })(Client, arguments));
            }
            /// <inheritdoc />
            public Task<dalsanor.architecture.Models.Response.BaseResponse<dalsanor.mobile.Models.Mobil.Base.MikroSQLiteKartlar>> GetMikroSQLiteUretimMalzemePlanlamaAsync(string server, string db, string user, string psw, string userEmail, int skip, int take, string tarih)
            {
                // Same layout. It also returns MikroSQLiteKartlar.
                var arguments = new object[] { server, db, user, psw, userEmail, skip, take, tarih };
                // Take a call with skip 0 and take 200. The array holds the five strings at
                // indexes 0 to 4, the boxed 0 at index 5, the boxed 200 at index 6 and tarih at
                // index 7. Those indexes line up one for one with the entries of the Type array
                // below, and that alignment is what each of these paged methods depends on.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<dalsanor.mobile.Models.Mobil.Base.MikroSQLiteKartlar>>)requestBuilder.BuildRestResultFuncForMethod("GetMikroSQLiteUretimMalzemePlanlamaAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(int), typeof(int), typeof(string) })(Client, arguments));
            }
            /// <inheritdoc />
            public Task<int> GetMikroSQLiteStokCountAsync(string server, string db, string user, string psw, string userEmail, string tarih)
            {
                // The count methods return Task<int> with no BaseResponse envelope. The result is
                // the bare number read from the reply.
                var arguments = new object[] { server, db, user, psw, userEmail, tarih };
                // The cast is to Task<int>, not a BaseResponse, and must match the interface
                // exactly.
                return ((Task<int>)requestBuilder.BuildRestResultFuncForMethod("GetMikroSQLiteStokCountAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string) })(Client, arguments));
            }
            /// <inheritdoc />
            public Task<int> GetMikroSQLiteCariCountAsync(string server, string db, string user, string psw, string userEmail, string tarih)
            {
                // This has the same six strings as GetMikroSQLiteStokCountAsync. Only the name
                // differs.
                var arguments = new object[] { server, db, user, psw, userEmail, tarih };
                // Because the builder's function returns object, this Task<int> cast is what gives
                // callers a typed count. Awaiting the task yields only the int, with none of the
                // wrapper fields that the BaseResponse calls carry.
                return ((Task<int>)requestBuilder.BuildRestResultFuncForMethod("GetMikroSQLiteCariCountAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string) })(Client, arguments));
            }
            /// <inheritdoc />
            public Task<int> GetMikroSQLiteYerelBankaCountAsync(string server, string db, string user, string psw, string userEmail, string tarih)
            {
                // This has the same shape again and also returns a bare int.
                var arguments = new object[] { server, db, user, psw, userEmail, tarih };
                // The six-entry Type array has no typeof(int), which matches the absence of paging
                // parameters on the count calls. Adding paging to this member would mean changing
                // the interface signature, the argument array and this Type array in the same
                // step, keeping skip and take in the same relative places as in the paged calls.
                return ((Task<int>)requestBuilder.BuildRestResultFuncForMethod("GetMikroSQLiteYerelBankaCountAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string) })(Client, arguments));
            }
            /// <inheritdoc />
            public Task<dalsanor.architecture.Models.Response.BaseResponse<System.Collections.Generic.List<dalsanor.mobile.Models.Mobil.PartiLot>>> GetMikroSQLitePartiAsync(string server, string db, string user, string psw, string userEmail, int skip, int take, string tarih)
            {
                // This returns a List of PartiLot inside BaseResponse, unlike the calls above that
                // return one MikroSQLiteKartlar.
                var arguments = new object[] { server, db, user, psw, userEmail, skip, take, tarih };
                // The cast names List<PartiLot>. An IList here would not match the interface's
                // declared type.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<System.Collections.Generic.List<dalsanor.mobile.Models.Mobil.PartiLot>>>)requestBuilder.BuildRestResultFuncForMethod("GetMikroSQLitePartiAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(int), typeof(int), typeof(string) })(Client, arguments));
            }
            /// <inheritdoc />
            public Task<dalsanor.architecture.Models.Response.BaseResponse<System.Collections.Generic.List<dalsanor.mobile.Models.Mobil.IhracatDosyalari>>> GetMikroSQLiteIhracatDosyalariAsync(string server, string db, string user, string psw, string userEmail, int skip, int take, string tarih)
            {
                // This has the same paged argument shape, with a List of IhracatDosyalari as the
                // result.
                var arguments = new object[] { server, db, user, psw, userEmail, skip, take, tarih };
                // The envelope here wraps a List of IhracatDosyalari, so the cast's type argument
                // differs from the MikroSQLiteKartlar calls, while the argument array and Type
                // array are identical to theirs. Only the name string and the cast set this method
                // apart from the other paged list calls.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<System.Collections.Generic.List<dalsanor.mobile.Models.Mobil.IhracatDosyalari>>>)requestBuilder.BuildRestResultFuncForMethod("GetMikroSQLiteIhracatDosyalariAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(int), typeof(int), typeof(string) })(Client, arguments));
            }
            /// <inheritdoc />
            public Task<dalsanor.architecture.Models.Response.BaseResponse<System.Collections.Generic.List<dalsanor.mobile.Models.Mobil.IthalatDosyalari>>> GetMikroSQLiteIthalatDosyalariAsync(string server, string db, string user, string psw, string userEmail, int skip, int take, string tarih)
            {
                // Same shape again, returning a List of IthalatDosyalari.
                var arguments = new object[] { server, db, user, psw, userEmail, skip, take, tarih };
                // Ihracat and Ithalat differ by only a few letters. If this name string pointed at
                // the Ihracat member, the builder would produce that member's function, and
                // casting its task to the Ithalat list type here would throw InvalidCastException.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<System.Collections.Generic.List<dalsanor.mobile.Models.Mobil.IthalatDosyalari>>>)requestBuilder.BuildRestResultFuncForMethod("GetMikroSQLiteIthalatDosyalariAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(int), typeof(int), typeof(string) })(Client, arguments));
            }
            /// <inheritdoc />
            public Task<dalsanor.architecture.Models.Response.BaseResponse<System.Collections.Generic.List<dalsanor.mobile.Models.Mobil.MasrafHesaplari>>> GetMikroSQLiteMasrafHesaplariAsync(string server, string db, string user, string psw, string userEmail, int skip, int take, string tarih)
            {
                // Same shape again, returning a List of MasrafHesaplari.
                var arguments = new object[] { server, db, user, psw, userEmail, skip, take, tarih };
                // Each call allocates a fresh argument array and a fresh Type array, and nothing
                // is stored between calls. Concurrent calls on one instance therefore share only
                // Client and requestBuilder, and nothing built inside this method.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<System.Collections.Generic.List<dalsanor.mobile.Models.Mobil.MasrafHesaplari>>>)requestBuilder.BuildRestResultFuncForMethod("GetMikroSQLiteMasrafHesaplariAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(int), typeof(int), typeof(string) })(Client, arguments));
            }
            /// <inheritdoc />
            public Task<dalsanor.architecture.Models.Response.BaseResponse<System.Collections.Generic.List<dalsanor.mobile.Models.Mobil.HizmetHesaplari>>> GetMikroSQLiteHizmetHesaplariAsync(string server, string db, string user, string psw, string userEmail, int skip, int take, string tarih)
            {
                // Same shape again, returning a List of HizmetHesaplari.
                var arguments = new object[] { server, db, user, psw, userEmail, skip, take, tarih };
                // tarih sits last, at index 7, after the paging values. It goes into the array as
                // the same string the caller passed, with no parsing or formatting in this method,
                // so the text the caller holds is exactly what the builder's function receives.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<System.Collections.Generic.List<dalsanor.mobile.Models.Mobil.HizmetHesaplari>>>)requestBuilder.BuildRestResultFuncForMethod("GetMikroSQLiteHizmetHesaplariAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(int), typeof(int), typeof(string) })(Client, arguments));
            }
            /// <inheritdoc />
            public Task<dalsanor.architecture.Models.Response.BaseResponse<System.Collections.Generic.List<dalsanor.mobile.Models.Mobil.OdemePlani>>> GetOdemePlanlariAsync(System.Guid firmaGuid, string email, string mikroDb, string tarih)
            {
                // This takes a Guid firmaGuid, email, mikroDb and tarih, with none of the server,
                // db, user or psw strings.
                var arguments = new object[] { firmaGuid, email, mikroDb, tarih };
                // The Type array starts with typeof(System.Guid), matching the first argument.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<System.Collections.Generic.List<dalsanor.mobile.Models.Mobil.OdemePlani>>>)requestBuilder.BuildRestResultFuncForMethod("GetOdemePlanlariAsync", new Type[] { typeof(System.Guid), typeof(string), typeof(string), typeof(string) })(Client, arguments));
            }
            /// <inheritdoc />
            public Task<dalsanor.architecture.Models.Response.BaseResponse<dalsanor.mobile.Models.Mobil.Base.StokFiyatGorBase>> GetStokFiyatGorAsync(System.Guid firmaGuid, string email, string mikroDb, string barkod)
            {
                // barkod is the last string. Nothing here trims or validates it before sending.
                var arguments = new object[] { firmaGuid, email, mikroDb, barkod };
                // The reply is a single StokFiyatGorBase inside BaseResponse.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<dalsanor.mobile.Models.Mobil.Base.StokFiyatGorBase>>)requestBuilder.BuildRestResultFuncForMethod("GetStokFiyatGorAsync", new Type[] { typeof(System.Guid), typeof(string), typeof(string), typeof(string) })(Client, arguments));
            }
            /// <inheritdoc />
            Task<dalsanor.architecture.Models.Response.BaseResponse<dalsanor.mobile.Models.Mobil.Base.MikroSQLiteKartlar>> global::dalsanor.mobile.Endpoints.MikroXVI.IMikro_XVI_KartlarEndPoint.GetMikroSQLiteKartlarAsync(string server, string db, string user, string psw, string userEmail, string tarih)
            {
                // This mirrors GetMikroSQLiteKartlarAsync, which has six strings.
                var arguments = new object[] { server, db, user, psw, userEmail, tarih };
                // Calls made through an IMikro_XVI_KartlarEndPoint reference reach this explicit
                // member, while calls on the concrete class reach the public method with the same
                // signature. Both bodies build the same array and ask for the same name and types,
                // so the two paths behave alike. Any change to one body has to be copied to the
                // other.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<dalsanor.mobile.Models.Mobil.Base.MikroSQLiteKartlar>>)requestBuilder.BuildRestResultFuncForMethod("GetMikroSQLiteKartlarAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string) })(Client, arguments));
            }
            /// <inheritdoc />
            Task<dalsanor.architecture.Models.Response.BaseResponse<dalsanor.mobile.Models.Mobil.Base.MikroSQLiteKartlar>> global::dalsanor.mobile.Endpoints.MikroXVI.IMikro_XVI_KartlarEndPoint.GetMikroSQLiteStoklarAsync(string server, string db, string user, string psw, string userEmail, int skip, int take, string tarih)
            {
                // This mirrors GetMikroSQLiteStoklarAsync. skip and take stay sixth and seventh.
                var arguments = new object[] { server, db, user, psw, userEmail, skip, take, tarih };
                // The argument order here must match the public Stoklar method exactly. If the two
                // copies drifted apart, a caller holding the interface and a caller holding the
                // class would send different requests for the same input.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<dalsanor.mobile.Models.Mobil.Base.MikroSQLiteKartlar>>)requestBuilder.BuildRestResultFuncForMethod("GetMikroSQLiteStoklarAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(int), typeof(int), typeof(string) })(Client, arguments));
            }
            /// <inheritdoc />
            Task<dalsanor.architecture.Models.Response.BaseResponse<dalsanor.mobile.Models.Mobil.Base.MikroSQLiteKartlar>> global::dalsanor.mobile.Endpoints.MikroXVI.IMikro_XVI_KartlarEndPoint.GetMikroSQLiteCarilerAsync(string server, string db, string user, string psw, string userEmail, int skip, int take, string tarih)
            {
                // This mirrors GetMikroSQLiteCarilerAsync.
                var arguments = new object[] { server, db, user, psw, userEmail, skip, take, tarih };
                // An explicit implementation can only be called through the interface type, so
                // this body is the one that runs for every interface caller of the Cariler
                // request. The public twin serves callers that hold the class type directly.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<dalsanor.mobile.Models.Mobil.Base.MikroSQLiteKartlar>>)requestBuilder.BuildRestResultFuncForMethod("GetMikroSQLiteCarilerAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(int), typeof(int), typeof(string) })(Client, arguments));
            }
            /// <inheritdoc />
            Task<dalsanor.architecture.Models.Response.BaseResponse<dalsanor.mobile.Models.Mobil.Base.MikroSQLiteKartlar>> global::dalsanor.mobile.Endpoints.MikroXVI.IMikro_XVI_KartlarEndPoint.GetMikroSQLiteCariAdreslerAsync(string server, string db, string user, string psw, string userEmail, int skip, int take, string tarih)
            {
                // This mirrors GetMikroSQLiteCariAdreslerAsync.
                var arguments = new object[] { server, db, user, psw, userEmail, skip, take, tarih };
                // This uses the same name string and the same eight-entry Type array as the public
                // CariAdresler method, with skip and take boxed at indexes 5 and 6 and tarih at
                // index 7.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<dalsanor.mobile.Models.Mobil.Base.MikroSQLiteKartlar>>)requestBuilder.BuildRestResultFuncForMethod("GetMikroSQLiteCariAdreslerAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(int), typeof(int), typeof(string) })(Client, arguments));
            }
            /// <inheritdoc />
            Task<dalsanor.architecture.Models.Response.BaseResponse<dalsanor.mobile.Models.Mobil.Base.MikroSQLiteKartlar>> global::dalsanor.mobile.Endpoints.MikroXVI.IMikro_XVI_KartlarEndPoint.GetMikroSQLiteYerelBankaAsync(string server, string db, string user, string psw, string userEmail, int skip, int take, string tarih)
            {
                // This mirrors GetMikroSQLiteYerelBankaAsync.
                var arguments = new object[] { server, db, user, psw, userEmail, skip, take, tarih };
                // For skip 40 and take 20, index 5 holds 40 and index 6 holds 20, exactly as the
                // public YerelBanka method sends them for the same input. Keeping the two copies
                // in step keeps results the same whichever type the caller holds.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<dalsanor.mobile.Models.Mobil.Base.MikroSQLiteKartlar>>)requestBuilder.BuildRestResultFuncForMethod("GetMikroSQLiteYerelBankaAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(int), typeof(int), typeof(string) })(Client, arguments));
            }
            /// <inheritdoc />
            Task<dalsanor.architecture.Models.Response.BaseResponse<dalsanor.mobile.Models.Mobil.Base.MikroSQLiteKartlar>> global::dalsanor.mobile.Endpoints.MikroXVI.IMikro_XVI_KartlarEndPoint.GetMikroSQLiteIsEmirleriAsync(string server, string db, string user, string psw, string userEmail, int skip, int take, string tarih)
            {
                // This mirrors GetMikroSQLiteIsEmirleriAsync.
                var arguments = new object[] { server, db, user, psw, userEmail, skip, take, tarih };
                // The cast type is the MikroSQLiteKartlar envelope shared with the other card
                // calls, so only the name string decides which request this member builds.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<dalsanor.mobile.Models.Mobil.Base.MikroSQLiteKartlar>>)requestBuilder.BuildRestResultFuncForMethod("GetMikroSQLiteIsEmirleriAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(int), typeof(int), typeof(string) })(Client, arguments));
            }
            /// <inheritdoc />
            Task<dalsanor.architecture.Models.Response.BaseResponse<dalsanor.mobile.Models.Mobil.Base.MikroSQLiteKartlar>> global::dalsanor.mobile.Endpoints.MikroXVI.IMikro_XVI_KartlarEndPoint.GetMikroSQLiteUretimMalzemePlanlamaAsync(string server, string db, string user, string psw, string userEmail, int skip, int take, string tarih)
            {
                // This mirrors GetMikroSQLiteUretimMalzemePlanlamaAsync.
                var arguments = new object[] { server, db, user, psw, userEmail, skip, take, tarih };
                // Callers that hold the endpoint as IMikro_XVI_KartlarEndPoint reach the
                // UretimMalzemePlanlama request through this copy. Its name, Type array and cast
                // must all stay identical to the public method's.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<dalsanor.mobile.Models.Mobil.Base.MikroSQLiteKartlar>>)requestBuilder.BuildRestResultFuncForMethod("GetMikroSQLiteUretimMalzemePlanlamaAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(int), typeof(int), typeof(string) })(Client, arguments));
            }
            /// <inheritdoc />
            Task<int> global::dalsanor.mobile.Endpoints.MikroXVI.IMikro_XVI_KartlarEndPoint.GetMikroSQLiteStokCountAsync(string server, string db, string user, string psw, string userEmail, string tarih)
            {
                // This mirrors GetMikroSQLiteStokCountAsync, which returns a bare Task<int>.
                var arguments = new object[] { server, db, user, psw, userEmail, tarih };
                // The cast to Task<int> must agree with the interface, which declares a bare
                // Task<int> for this member. A BaseResponse cast here would not match the task the
                // function returns and would throw at the call.
                return ((Task<int>)requestBuilder.BuildRestResultFuncForMethod("GetMikroSQLiteStokCountAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string) })(Client, arguments));
            }
            /// <inheritdoc />
            Task<int> global::dalsanor.mobile.Endpoints.MikroXVI.IMikro_XVI_KartlarEndPoint.GetMikroSQLiteCariCountAsync(string server, string db, string user, string psw, string userEmail, string tarih)
            {
                // This mirrors GetMikroSQLiteCariCountAsync.
                var arguments = new object[] { server, db, user, psw, userEmail, tarih };
                // Six strings, no paging and a bare int result, exactly like the public CariCount
                // method. The userEmail value stays at index 4 and tarih at index 5.
                return ((Task<int>)requestBuilder.BuildRestResultFuncForMethod("GetMikroSQLiteCariCountAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string) })(Client, arguments));
            }
            /// <inheritdoc />
            Task<int> global::dalsanor.mobile.Endpoints.MikroXVI.IMikro_XVI_KartlarEndPoint.GetMikroSQLiteYerelBankaCountAsync(string server, string db, string user, string psw, string userEmail, string tarih)
            {
                // This mirrors GetMikroSQLiteYerelBankaCountAsync.
                var arguments = new object[] { server, db, user, psw, userEmail, tarih };
                // This matches the public YerelBankaCount method in name, argument order, Type
                // array and Task<int> cast. Interface callers and class callers receive the same
                // count for the same input.
                return ((Task<int>)requestBuilder.BuildRestResultFuncForMethod("GetMikroSQLiteYerelBankaCountAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string) })(Client, arguments));
            }
            /// <inheritdoc />
            Task<dalsanor.architecture.Models.Response.BaseResponse<System.Collections.Generic.List<dalsanor.mobile.Models.Mobil.PartiLot>>> global::dalsanor.mobile.Endpoints.MikroXVI.IMikro_XVI_KartlarEndPoint.GetMikroSQLitePartiAsync(string server, string db, string user, string psw, string userEmail, int skip, int take, string tarih)
            {
                // This mirrors GetMikroSQLitePartiAsync, returning List<PartiLot>.
                var arguments = new object[] { server, db, user, psw, userEmail, skip, take, tarih };
                // The List<PartiLot> type argument must match both the public Parti method and the
                // interface declaration. A different collection type in the cast would not match
                // the returned task and would throw InvalidCastException.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<System.Collections.Generic.List<dalsanor.mobile.Models.Mobil.PartiLot>>>)requestBuilder.BuildRestResultFuncForMethod("GetMikroSQLitePartiAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(int), typeof(int), typeof(string) })(Client, arguments));
            }
            /// <inheritdoc />
            Task<dalsanor.architecture.Models.Response.BaseResponse<System.Collections.Generic.List<dalsanor.mobile.Models.Mobil.IhracatDosyalari>>> global::dalsanor.mobile.Endpoints.MikroXVI.IMikro_XVI_KartlarEndPoint.GetMikroSQLiteIhracatDosyalariAsync(string server, string db, string user, string psw, string userEmail, int skip, int take, string tarih)
            {
                // This mirrors GetMikroSQLiteIhracatDosyalariAsync.
                var arguments = new object[] { server, db, user, psw, userEmail, skip, take, tarih };
                // The argument array and the Type array are identical to the other paged list
                // calls. The IhracatDosyalari name string and the cast are the only parts that
                // make this the export-file member of the interface.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<System.Collections.Generic.List<dalsanor.mobile.Models.Mobil.IhracatDosyalari>>>)requestBuilder.BuildRestResultFuncForMethod("GetMikroSQLiteIhracatDosyalariAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(int), typeof(int), typeof(string) })(Client, arguments));
            }
            /// <inheritdoc />
            Task<dalsanor.architecture.Models.Response.BaseResponse<System.Collections.Generic.List<dalsanor.mobile.Models.Mobil.IthalatDosyalari>>> global::dalsanor.mobile.Endpoints.MikroXVI.IMikro_XVI_KartlarEndPoint.GetMikroSQLiteIthalatDosyalariAsync(string server, string db, string user, string psw, string userEmail, int skip, int take, string tarih)
            {
                // This mirrors GetMikroSQLiteIthalatDosyalariAsync.
                var arguments = new object[] { server, db, user, psw, userEmail, skip, take, tarih };
                // This interface copy must use the Ithalat name and the Ithalat list type
                // together. Mixing in the Ihracat name from the member above would produce a task
                // whose type fails this cast.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<System.Collections.Generic.List<dalsanor.mobile.Models.Mobil.IthalatDosyalari>>>)requestBuilder.BuildRestResultFuncForMethod("GetMikroSQLiteIthalatDosyalariAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(int), typeof(int), typeof(string) })(Client, arguments));
            }
            /// <inheritdoc />
            Task<dalsanor.architecture.Models.Response.BaseResponse<System.Collections.Generic.List<dalsanor.mobile.Models.Mobil.MasrafHesaplari>>> global::dalsanor.mobile.Endpoints.MikroXVI.IMikro_XVI_KartlarEndPoint.GetMikroSQLiteMasrafHesaplariAsync(string server, string db, string user, string psw, string userEmail, int skip, int take, string tarih)
            {
                // This mirrors GetMikroSQLiteMasrafHesaplariAsync.
                var arguments = new object[] { server, db, user, psw, userEmail, skip, take, tarih };
                // skip and take are passed unchanged from the caller. Nothing here checks for
                // negative or zero values, so any limits on them are applied outside this method.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<System.Collections.Generic.List<dalsanor.mobile.Models.Mobil.MasrafHesaplari>>>)requestBuilder.BuildRestResultFuncForMethod("GetMikroSQLiteMasrafHesaplariAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(int), typeof(int), typeof(string) })(Client, arguments));
            }
            /// <inheritdoc />
            Task<dalsanor.architecture.Models.Response.BaseResponse<System.Collections.Generic.List<dalsanor.mobile.Models.Mobil.HizmetHesaplari>>> global::dalsanor.mobile.Endpoints.MikroXVI.IMikro_XVI_KartlarEndPoint.GetMikroSQLiteHizmetHesaplariAsync(string server, string db, string user, string psw, string userEmail, int skip, int take, string tarih)
            {
                // This mirrors GetMikroSQLiteHizmetHesaplariAsync.
                var arguments = new object[] { server, db, user, psw, userEmail, skip, take, tarih };
                // This sends the same eight values in the same order as the public HizmetHesaplari
                // method, and casts to the same List of HizmetHesaplari inside BaseResponse.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<System.Collections.Generic.List<dalsanor.mobile.Models.Mobil.HizmetHesaplari>>>)requestBuilder.BuildRestResultFuncForMethod("GetMikroSQLiteHizmetHesaplariAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(int), typeof(int), typeof(string) })(Client, arguments));
            }
            /// <inheritdoc />
            Task<dalsanor.architecture.Models.Response.BaseResponse<System.Collections.Generic.List<dalsanor.mobile.Models.Mobil.OdemePlani>>> global::dalsanor.mobile.Endpoints.MikroXVI.IMikro_XVI_KartlarEndPoint.GetOdemePlanlariAsync(System.Guid firmaGuid, string email, string mikroDb, string tarih)
            {
                // This mirrors GetOdemePlanlariAsync, with Guid first.
                var arguments = new object[] { firmaGuid, email, mikroDb, tarih };
                // firmaGuid is a value type, so it is boxed into the first slot of the argument
                // array. The Type array lists typeof(System.Guid) first so that it describes that
                // slot. Nothing here checks the Guid or the three strings before they are sent.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<System.Collections.Generic.List<dalsanor.mobile.Models.Mobil.OdemePlani>>>)requestBuilder.BuildRestResultFuncForMethod("GetOdemePlanlariAsync", new Type[] { typeof(System.Guid), typeof(string), typeof(string), typeof(string) })(Client, arguments));
            }
            /// <inheritdoc />
            Task<dalsanor.architecture.Models.Response.BaseResponse<dalsanor.mobile.Models.Mobil.Base.StokFiyatGorBase>> global::dalsanor.mobile.Endpoints.MikroXVI.IMikro_XVI_KartlarEndPoint.GetStokFiyatGorAsync(System.Guid firmaGuid, string email, string mikroDb, string barkod)
            {
                // This mirrors GetStokFiyatGorAsync, with barkod last.
                var arguments = new object[] { firmaGuid, email, mikroDb, barkod };
                // Like its public twin, this call carries none of server, db, user or psw. The
                // four values are firmaGuid, email, mikroDb and barkod in that order, and the
                // result is a single StokFiyatGorBase inside BaseResponse rather than a list.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<dalsanor.mobile.Models.Mobil.Base.StokFiyatGorBase>>)requestBuilder.BuildRestResultFuncForMethod("GetStokFiyatGorAsync", new Type[] { typeof(System.Guid), typeof(string), typeof(string), typeof(string) })(Client, arguments));
            }
        }
    }
}
#pragma warning restore
