/*
 * Supplies the Android calendar with views for its day-of-week, day, month and year cells, and for
 * its month, year and decade headers. Each concrete provider turns the native control's integer
 * coordinates into a binding-context object, built by DXCalendar or DisplayData. It then passes
 * that object to the shared CellViewProvider base. If the calendar has a Xamarin.Forms
 * DataTemplate, the base inflates it into a renderer wrapped in RendererContainer. If not, it
 * fills a plain CalendarCellView from the cell's view info. Recycle returns views to pools that
 * Request draws from before it creates anything. Check tells the native side whether an existing
 * view can be reused for a given cell.
 */
using System;
using System.Collections.Generic;
using DevExpress.Utils;
using DevExpress.Xamarin.Android.Editors.Pickers;
using DevExpress.Xamarin.Android.Editors.Pickers.Providers;
using DevExpress.XamarinForms.Core;
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.Core.Wrappers;
using DevExpress.XamarinForms.Editors.Android;
using Android.Content;
using Android.Runtime;
using Java.Lang;
using View = Android.Views.View;
using Xamarin.Forms;
using Platform = Xamarin.Forms.Platform.Android.Platform;

namespace DevExpress.XamarinForms.Editors.Wrappers {
	abstract class CellViewProvider<CellViewInfoType, CellDataContextType> : Java.Lang.Object where CellViewInfoType : CellViewInfo where CellDataContextType : DisplayData {
		/// <summary>
		/// Holds one pool per template, so a container is reused only for cells that would select
		/// the same template. Each list works as a stack: add at the end, take from the end.
		/// </summary>
		readonly IDictionary<DataTemplate, IList<RendererContainer>> renderersCache = new Dictionary<DataTemplate, IList<RendererContainer>>();
		/// <summary>
		/// Recycle inserts at index 0 and the getter takes from index 0, so the most recently
		/// recycled native view is reused first.
		/// </summary>
		readonly List<CalendarCellView> nativeViewsCache = new List<CalendarCellView>();
		readonly Context context;

		protected DXCalendar Calendar { get; private set; }
		/// <summary>
		/// Null selects the native CalendarCellView path in RequestCore.
		/// </summary>
		protected abstract DataTemplate DataTemplate { get; }
		protected virtual bool IsCircle => false;

		protected abstract CellViewInfoType GetCellViewInfo(CellDataContextType cellDataContext);

		public CellViewProvider(Context context, DXCalendar calendar) {
			this.context = context;
			Calendar = calendar;
		}
		/// <summary>
		/// A CalendarCellView is accepted for any cell. A container is accepted only if its
		/// template equals the one chosen now. The binding-context delegate runs only when a
		/// selector has to pick that template.
		/// </summary>
		protected bool CheckViewCore(View view, Func<object> getBindingContext) {
			if(view is CalendarCellView) return true;
			var rendererContainer = view as RendererContainer;
			return rendererContainer != null && rendererContainer.Template == GetTemplate(getBindingContext);
		}
		protected View RequestCore(CellDataContextType bindingContext) {
			if (DataTemplate != null) {
				// With a DataTemplateSelector, the template can differ from cell to cell, so it is
				// chosen per binding context.
				DataTemplate template = GetTemplate(() => bindingContext);
				IList<RendererContainer> pooledContainers;
				if (renderersCache.TryGetValue(template, out pooledContainers) && pooledContainers.Count > 0) {
					// Takes the container from the end of the list, which avoids shifting the
					// remaining entries.
					var container = pooledContainers[pooledContainers.Count - 1];
					pooledContainers.RemoveAt(pooledContainers.Count - 1);

					// A reused container keeps its existing Forms element and is only rebound to
					// the new cell data.
					container.renderer.Element.BindingContext = bindingContext;
					return container;
				}

				var content = (VisualElement)template.CreateContent();
				content.BindingContext = bindingContext;
				// Parents the content to the calendar so the template content sits in the
				// calendar's element tree.
				content.Parent = Calendar;
				var renderer = Platform.CreateRendererWithContext(content, context);
				Platform.SetRenderer(content, renderer);
				// Records the template on the container, because both Check and Recycle key on it.
				return new RendererContainer(context, renderer, template);
			}
			else {
				var view = GetNativeViewFromCacheOrCreateNew();
				UpdateNativeView(view, bindingContext);
				return view;
			}
		}

		/// <summary>
		/// Rebinds a template container, or restyles a native cell. Views of any other type are
		/// left untouched.
		/// </summary>
		protected void UpdateCore(View view, CellDataContextType bindingContext) {
			var rendererContainer = view as RendererContainer;
			if(rendererContainer != null) {
				rendererContainer.renderer.Element.BindingContext = bindingContext;
				return;
			}
			var calendarCellView = view as CalendarCellView;
			if(calendarCellView != null)
				UpdateNativeView(calendarCellView, bindingContext);
		}
		public void Recycle(View view) {
			var rendererContainer = view as RendererContainer;
			if(rendererContainer != null) {
				if(!renderersCache.ContainsKey(rendererContainer.Template))
					renderersCache.Add(rendererContainer.Template, new List<RendererContainer>());
				renderersCache[rendererContainer.Template].Add(rendererContainer);
				return;
			}
			var calendarCellView = view as CalendarCellView;
			if(calendarCellView != null) {
				// OnRecycle is called before the view goes into the pool. Views that are neither
				// containers nor CalendarCellView are not pooled.
				calendarCellView.OnRecycle();
				nativeViewsCache.Insert(0, calendarCellView);
			}
		}
		CalendarCellView GetNativeViewFromCacheOrCreateNew() {
			if (nativeViewsCache.Count > 0) {
				var calendarCellView = nativeViewsCache[0];
				nativeViewsCache.RemoveAt(0);
				return calendarCellView;
			}
			else return new CalendarCellView(context);
		}
		void UpdateNativeView(CalendarCellView calendarCellView, CellDataContextType bindingContext) {
			CellViewInfoType info = GetCellViewInfo(bindingContext);
			// Builds the font from the cell info's attributes, family and size, then applies it as
			// a typeface and a text size.
			Font font = FontBuilder.CreateFont(info.FontAttributes, info.FontFamily, info.FontSize);
			calendarCellView.Typeface = font.ConvertToTypeface(Calendar);
			calendarCellView.TextSize = font.GetSize();
			calendarCellView.SetBackgroundColor(info.BackgroundColor.ToAndroidColor());
			calendarCellView.TextColor = info.TextColor.ToAndroidColor();
			calendarCellView.Text = info.DisplayText;
			calendarCellView.Circle = IsCircle;
			Thickness padding = info.Padding;
			calendarCellView.SetPadding(
				(int)context.DXToPixels(padding.Left),
				(int)context.DXToPixels(padding.Top),
				(int)context.DXToPixels(padding.Right),
				(int)context.DXToPixels(padding.Bottom)
				);
			calendarCellView.PressedMarkColor = Calendar.DefaultThemeStyle.ActualPressedItemColor.ToAndroidColor();

			// The selection mark is drawn only for visible, selectable cells. For example, a
			// trailing day with ShowTrailingDays off gets a transparent mark.
			bool viewVisible = IsViewVisible(bindingContext);
			if(viewVisible && info is SelectableCellViewInfo)
				calendarCellView.MarkColor = ((SelectableCellViewInfo)info).EllipseBackgroundColor.ToAndroidColor();
			else
				calendarCellView.MarkColor = DXColor.Transparent.ToAndroidColor();

			// Disabled cells are shown with the view disabled.
			calendarCellView.Enabled = !bindingContext.IsDisabled;
			calendarCellView.OnUpdate();
		}
		protected virtual bool IsViewVisible(CellDataContextType cellDataContext) {
			return true;
		}

		/// <summary>
		/// Disposes every pooled template container. Native cell views are only removed from their
		/// pool.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if(disposing) {
				foreach(var renderers in renderersCache) {
					foreach(var renderer in renderers.Value)
						renderer.Dispose();
					renderers.Value.Clear();
				}
				renderersCache.Clear();
				nativeViewsCache.Clear();
				Calendar = null;
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// A selector receives the binding context with the calendar as its container. Otherwise
		/// the DataTemplate property is returned as-is, and it may be null.
		/// </summary>
		DataTemplate GetTemplate(Func<object> getBindingContext) {
			var selector = DataTemplate as DataTemplateSelector;
			if (selector != null) {
				var bindingContext = getBindingContext();
				return selector.SelectTemplate(bindingContext, Calendar);
			}
			else return DataTemplate;
		}
	}
	class DayOfWeekViewProvider : CellViewProvider<CellViewInfo, DayOfWeekCellData>, IDayOfWeekViewProvider {
		public DayOfWeekViewProvider(Context context, DXCalendar calendar)
			: base(context, calendar) {
		}

		protected override DataTemplate DataTemplate => Calendar.DayOfWeekCellTemplate;
		DayOfWeekCellData GetBindingContext(int cellIndex) {
			return Calendar.CreateDayOfWeekCellData(cellIndex);
		}

		#region IDayOfWeekViewProvider implementation
		public bool Check(View view, int cellIndex) {
			return CheckViewCore(view, () => GetBindingContext(cellIndex));
		}

		public View Request(int cellIndex) {
			return RequestCore(GetBindingContext(cellIndex));
		}

		public void Update(View view, int cellIndex) {
			UpdateCore(view, GetBindingContext(cellIndex));
		}
		#endregion

		protected override CellViewInfo GetCellViewInfo(DayOfWeekCellData cellDataContext) {
			return Calendar.GetDayOfWeekCellViewInfo(cellDataContext);
		}
	}
	class DayOfMonthViewProvider : CellViewProvider<SelectableCellViewInfo, CalendarCellData>, IDayOfMonthViewProvider {
		public DayOfMonthViewProvider(Context context, DXCalendar calendar)
			: base(context, calendar) {
		}

		protected override DataTemplate DataTemplate => Calendar.DayCellTemplate;
		/// <summary>
		/// Only day-of-month cells are drawn as circles; the other providers keep the base default
		/// of false.
		/// </summary>
		protected override bool IsCircle => true;

		CalendarCellData GetBindingContext(int year, int zeroBasedMonth, int cellIndex) {
			// The native side passes a zero-based month and the calendar expects a one-based one,
			// so 0 becomes 1 (January).
			return Calendar.CreateDayCellData(year, zeroBasedMonth + 1, cellIndex);
		}

		protected override SelectableCellViewInfo GetCellViewInfo(CalendarCellData cellDataContext) {
			return Calendar.GetDayCellViewInfo(cellDataContext);
		}

		#region IDayOfMonthViewProvider implementation
		public bool Check(View view, int year, int zeroBasedMonth, int cellIndex) {
			return CheckViewCore(view, () => GetBindingContext(year, zeroBasedMonth, cellIndex));
		}

		public View Request(int year, int zeroBasedMonth, int cellIndex) {
			return RequestCore(GetBindingContext(year, zeroBasedMonth, cellIndex));
		}

		public void Update(View view, int year, int zeroBasedMonth, int cellIndex) {
			UpdateCore(view, GetBindingContext(year, zeroBasedMonth, cellIndex));
		}
		#endregion

		protected override bool IsViewVisible(CalendarCellData cellDataContext) {
			// A trailing day from a neighbouring month counts as visible only when the calendar
			// shows trailing days.
			return !cellDataContext.IsTrailing || Calendar.ShowTrailingDays;
		}
	}
	class MonthViewProvider : CellViewProvider<SelectableCellViewInfo, CalendarCellData>, IMonthViewProvider {
		public MonthViewProvider(Context context, DXCalendar calendar)
			: base(context, calendar) {
		}
		protected override DataTemplate DataTemplate => Calendar.MonthCellTemplate;

		CalendarCellData GetBindingContext(int year, int cellIndex) {
			return Calendar.CreateMonthCellData(year, cellIndex);
		}

		protected override SelectableCellViewInfo GetCellViewInfo(CalendarCellData cellDataContext) {
			return Calendar.GetMonthCellViewInfo(cellDataContext);
		}

		#region IMonthViewProvider implementation

		public bool Check(View view, int year, int cellIndex) {
			return CheckViewCore(view, () => GetBindingContext(year, cellIndex));
		}

		public View Request(int year, int cellIndex) {
			return RequestCore(GetBindingContext(year, cellIndex));
		}

		public void Update(View view, int year, int cellIndex) {
			UpdateCore(view, GetBindingContext(year, cellIndex));
		}

		#endregion
	}
	class YearViewProvider : CellViewProvider<SelectableCellViewInfo, CalendarCellData>, IYearViewProvider {
		public YearViewProvider(Context context, DXCalendar calendar)
			: base(context, calendar) {
		}
		protected override DataTemplate DataTemplate => Calendar.YearCellTemplate;

		/// <summary>
		/// Year cells are addressed by decade plus a cell index within it.
		/// </summary>
		CalendarCellData GetBindingContext(int decade, int cellIndex) {
			return Calendar.CreateYearCellData(decade, cellIndex);
		}

		protected override SelectableCellViewInfo GetCellViewInfo(CalendarCellData cellDataContext) {
			return Calendar.GetYearCellViewInfo(cellDataContext);
		}

		#region IYearViewProvider implementation
		public bool Check(View view, int decade, int cellIndex) {
			return CheckViewCore(view, () => GetBindingContext(decade, cellIndex));
		}

		public View Request(int decade, int cellIndex) {
			return RequestCore(GetBindingContext(decade, cellIndex));
		}

		public void Update(View view, int decade, int cellIndex) {
			UpdateCore(view, GetBindingContext(decade, cellIndex));
		}
		#endregion
	}
	/// <summary>
	/// Shared base for the three header providers. They all use HeaderTemplate and get their view
	/// info from GetHeaderViewInfo.
	/// </summary>
	abstract class HeaderViewProvider : CellViewProvider<CellViewInfo, HeaderData> {

		protected HeaderViewProvider(Context context, DXCalendar calendar)
			: base(context, calendar) {
		}

		protected override DataTemplate DataTemplate => Calendar.HeaderTemplate;

		protected override CellViewInfo GetCellViewInfo(HeaderData cellDataContext) {
			return Calendar.GetHeaderViewInfo(cellDataContext);
		}
	}
	class MonthHeaderViewProvider : HeaderViewProvider, IMonthHeaderViewProvider {
		public MonthHeaderViewProvider(Context context, DXCalendar calendar)
			: base(context, calendar) {
		}
		HeaderData GetBindingContext(int year, int month) {
			// Adds one here as well, treating the incoming month as zero-based; for example, 11
			// becomes 12.
			return DisplayData.CreateMonthViewHeaderData(year, month + 1);
		}


		public bool Check(View view, int year, int month) {
			return CheckViewCore(view, () => GetBindingContext(year, month));
		}

		public View Request(int year, int month) {
			return RequestCore(GetBindingContext(year, month));
		}

		public void Update(View view, int year, int month) {
			UpdateCore(view, GetBindingContext(year, month));
		}
	}
	class YearHeaderViewProvider : HeaderViewProvider, IYearHeaderViewProvider {
		public YearHeaderViewProvider(Context context, DXCalendar calendar)
			: base(context, calendar) {
		}
		HeaderData GetBindingContext(int year) {
			// The year is passed through unchanged; only the month header shifts its argument.
			return DisplayData.CreateYearViewHeaderData(year);
		}

		#region IYearHeaderViewProvider implementation
		public bool Check(View view, int year) {
			return CheckViewCore(view, () => GetBindingContext(year));
		}

		public View Request(int year) {
			return RequestCore(GetBindingContext(year));
		}

		public void Update(View view, int year) {
			UpdateCore(view, GetBindingContext(year));
		}
		#endregion
	}
	class DecadeHeaderViewProvider : HeaderViewProvider, IDecadeHeaderViewProvider {
		public DecadeHeaderViewProvider(Context context, DXCalendar calendar)
			: base(context, calendar) {
		}
		HeaderData GetBindingContext(int decade) {
			return DisplayData.CreateDecadeViewHeaderData(decade);
		}

		#region IDecadeHeaderViewProvider implementation
		public bool Check(View view, int decade) {
			return CheckViewCore(view, () => GetBindingContext(decade));
		}

		public View Request(int decade) {
			return RequestCore(GetBindingContext(decade));
		}

		public void Update(View view, int decade) {
			UpdateCore(view, GetBindingContext(decade));
		}
		#endregion
	}
}
