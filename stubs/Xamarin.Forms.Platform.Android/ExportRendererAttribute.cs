// Stand-in for Xamarin.Forms.Platform.Android's ExportRendererAttribute: the renderer registration that Forms.Init reads (nothing is registered here).
using System;

namespace Xamarin.Forms
{
    public sealed class ExportRendererAttribute : HandlerAttribute
    {
        public ExportRendererAttribute(Type handler, Type target) : base(handler, target) { }
    }
}
