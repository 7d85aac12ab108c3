/*
 * Common base for the grid's Forms-backed view providers. It resolves templates, including
 * selectors, against a binding context. It takes renderers from a cache keyed by template, reusing
 * a free one or creating one parented to the grid, and wraps them in RendererContainer views.
 * RecycleViewCore reverses this: it returns a container's renderer to the cache under its
 * DataTemplate and empties the container.
 */
using System;
using Com.Devexpress.Dxgrid.Models;
using Java.Lang;
using Android.Content;
using Android.Views;
using DevExpress.XamarinForms.DataGrid.Android.Internal;
using Xamarin.Forms;
using Object = Java.Lang.Object;
using View = Android.Views.View;
using DevExpress.XamarinForms.DataGrid.Internal;
using DevExpress.XamarinForms.Core.Android;
using DevExpress.XamarinForms.Core.Internal;
using Xamarin.Forms.Platform.Android;

namespace DevExpress.XamarinForms.DataGrid.Android {
    public class ViewProviderBase : Object {
        DataTemplate defaultTemplate;
        protected readonly Context context;
        protected readonly DataGridView dataGridView;
        protected readonly FreeRenderersCache renderersCache;
        public ViewProviderBase(Context context, DataGridView dataGridView) {
            this.context = context;
            this.dataGridView = dataGridView;
            this.renderersCache = GridControlRenderer.GetFreeRenderersCache(dataGridView);
        }
        /// <summary>
        /// Created once per provider: a Label whose Text binds to DefaultTemplatePath.
        /// </summary>
        protected virtual DataTemplate DefaultTemplate {
            get {
                if(defaultTemplate == null) {
                    defaultTemplate = new DataTemplate(() => {
                        var label = new Label();
                        label.SetBinding(Label.TextProperty, new Binding { Path = DefaultTemplatePath });
                        return label;
                    });
                }
                return defaultTemplate;
            }
        }
        protected virtual string DefaultTemplatePath {
            get { return string.Empty; }
        }
        /// <summary>
        /// Containers without a renderer or template are skipped, which covers editors built with a
        /// null template and containers already recycled. The renderer is cached before Renderer is
        /// cleared, because clearing it detaches the native view.
        /// </summary>
        protected void RecycleViewCore(View view) {
            var containerView = (RendererContainer)view;
            if(containerView.Renderer == null || containerView.DataTemplate == null)
                return;
            containerView.ClearMeasureCache();
            var dataTemplate = containerView.DataTemplate;
            renderersCache.PutFreeRenderer(dataTemplate, containerView.Renderer);
            containerView.Renderer = null;
        }
        protected View GetContainer(DataTemplate dataTemplate, CellData bindingContext) {
            var template = GetTemplate(bindingContext, dataTemplate);
            return new RendererContainer(this.context, GetRenderer(template, bindingContext), template);
        }
        /// <summary>
        /// A null template falls back to DefaultTemplate. A cached renderer is rebound only when
        /// its BindingContext differs.
        /// </summary>
        protected IVisualElementRenderer GetRenderer(DataTemplate template, object bindingContext) {
            if(template == null)
                template = DefaultTemplate;
            if(renderersCache.TryGetFreeRenderer(template, out IVisualElementRenderer result)) {
                if(result.Element.BindingContext != bindingContext) {
                    result.Element.BindingContext = bindingContext;
                }
                return result;
            }
            var formsView = (VisualElement)template.CreateContent();
            formsView.BindingContext = bindingContext;
            formsView.Parent = dataGridView;
            var renderer = Platform.CreateRendererWithContext(formsView, context);
            Platform.SetRenderer(formsView, renderer);
            return renderer;
        }
        protected CellData GetBindingContext(int rowIndex, string fieldName, object reuseCellData = null) {
            return dataGridView.UpdateOrCreateCellData(rowIndex, fieldName, reuseCellData);
        }
        /// <summary>
        /// Only a DataTemplateSelector is resolved, with the grid as container. Any other template,
        /// including null, is returned unchanged.
        /// </summary>
        protected DataTemplate GetTemplate(object bindingContext, DataTemplate template) {
            if(template is DataTemplateSelector templateSelector)
                return templateSelector.SelectTemplate(bindingContext, dataGridView);
            return template;
        }
        /// <summary>
        /// For a selector, the old renderer is recycled because the new context may select another
        /// template, and a renderer for the selected one is installed. A plain template keeps its
        /// renderer. If the template resolves to null, the callback's result replaces the binding
        /// context.
        /// </summary>
        protected void UpdateContentCore(RendererContainer container, DataTemplate dataTemplate, object bindingContext, Func<object, object> getBindingContectIfTemplateNull, int rowIndex) {
            if(dataTemplate is DataTemplateSelector)
                RecycleViewCore(container);
            var template = GetTemplate(bindingContext, dataTemplate);
            if(template == null)
                bindingContext = getBindingContectIfTemplateNull(bindingContext);
            if(dataTemplate is DataTemplateSelector) {
                container.Renderer = GetRenderer(template, null);
                container.DataTemplate = template;
            }
            var view = container.Renderer.Element;
            view.BindingContext = bindingContext;
        }
        public void StoreAsFree(View view) {
            if(view is RendererContainer) {
                RecycleViewCore(view);
            }
        }
    }
}
