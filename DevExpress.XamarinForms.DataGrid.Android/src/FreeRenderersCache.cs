using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace DevExpress.XamarinForms.DataGrid.Internal {
    /// <summary>
    /// Renderers that views gave back, kept by the template their element was made from, so a
    /// view with the same template can take one instead of creating a new element and renderer.
    /// </summary>
    public class FreeRenderersCache {
        readonly Dictionary<DataTemplate, Stack<IVisualElementRenderer>> freeRenderers = new Dictionary<DataTemplate, Stack<IVisualElementRenderer>>();
        public void PutFreeRenderer(DataTemplate template, IVisualElementRenderer renderer) {
            if(!freeRenderers.TryGetValue(template, out var renderers)) {
                renderers = new Stack<IVisualElementRenderer>();
                freeRenderers.Add(template, renderers);
            }
            renderers.Push(renderer);
        }
        public bool TryGetFreeRenderer(DataTemplate template, out IVisualElementRenderer renderer) {
            renderer = null;
            return freeRenderers.TryGetValue(template, out var renderers) && renderers.TryPop(out renderer);
        }
    }
}
