// Stand-in for Xamarin.Forms.Platform.Android's ExportRendererAttribute: registers a renderer for a Forms element (nothing is rendered here).
using System;

namespace Xamarin.Forms
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class ExportRendererAttribute : HandlerAttribute
    {
        public ExportRendererAttribute(Type handler, Type target) : base(handler, target) { }
    }
}
