using System.Runtime.CompilerServices;
using DevExpress.XamarinForms.DataGrid.Internal;

namespace DevExpress.XamarinForms.DataGrid.Android {
    /// <summary>
    /// Keeps one free-renderers cache per grid, so every view provider of a grid recycles into the
    /// same cache; the cache lives as long as its grid.
    /// </summary>
    public class GridControlRenderer {
        static readonly ConditionalWeakTable<DataGridView, FreeRenderersCache> freeRenderersCaches = new ConditionalWeakTable<DataGridView, FreeRenderersCache>();
        public static FreeRenderersCache GetFreeRenderersCache(DataGridView dataGridView) {
            return freeRenderersCaches.GetValue(dataGridView, grid => new FreeRenderersCache());
        }
    }
}
