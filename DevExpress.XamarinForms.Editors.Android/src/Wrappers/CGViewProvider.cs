/*
 * Supplies Android views for the chips of a Xamarin.Forms chip group. It creates a renderer for
 * each chip on first request and caches it, keyed by the chip. Connect must run before any view is
 * requested: it stores the group taken from the wrapper and subscribes to the group's add, remove,
 * reset and replace events. Each of those events raises ViewChanged. Removal, reset and
 * replacement also dispose the cached renderers of chips that have left the group.
 */
using DevExpress.Xamarin.Android.Editors;
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Views;
using Xamarin.Forms.Platform.Android;
using Android.Runtime;
using Android.Content;
using Java.Lang;
using XApplication = Xamarin.Forms.Application;
using DevExpress.XamarinForms.Editors.Android;

namespace DevExpress.XamarinForms.Editors.Wrappers {
	class CGViewProvider<T> : Java.Lang.Object, IChipItemViewProvider where T : ChipGroup {
		protected T ChipGroup;
		/// <summary>
		/// Entries are added only in GetViewByIndex and removed only in RemoveUnusedRenderers.
		/// </summary>
		readonly Dictionary<Chip, RendererContainer> chipRenderers;

		readonly BaseChipGroupWrapper<T> wrapper;
		protected readonly Context context;

		/// <summary>
		/// Null entries are not counted, so three chips with one null gives 2. The count is 0
		/// before a group is connected.
		/// </summary>
		public virtual int ItemCount => ChipGroup?.Chips.Where((it) => it != null)?.Count() ?? 0;

		internal event EventHandler ViewChanged;

		public CGViewProvider(BaseChipGroupWrapper<T> wrapper, Context context) {
			this.context = context;
			this.wrapper = wrapper;
			chipRenderers = new Dictionary<Chip, RendererContainer>();
		}
		public void Connect() {
			InitView(wrapper.Element);
		}

		public void Disconnect() {
			UnsubscribeFromCGEvents(wrapper.Element);
		}

		internal virtual void InitView(T chipGroup) { 
			ChipGroup = chipGroup;
			SubscribeOnCGEvents(ChipGroup);
		}

		RendererContainer GetRendererForChip(Chip chip) {
			// The cast assumes the renderer's view is a ViewGroup. Clipping is turned off on both
			// the view and its container, so content that extends past their bounds is not cut
			// off.
			var renderer = global::Xamarin.Forms.Platform.Android.Platform.CreateRendererWithContext(chip, context);

			var viewGroup = renderer.View as ViewGroup;
			viewGroup.SetClipChildren(false);
			viewGroup.SetClipToPadding(false);
			var container = new RendererContainer(context, renderer);
			container.SetClipChildren(false);
			container.SetClipToPadding(false);

			chip.Parent = ChipGroup;
			return container;
		}
		/// <summary>
		/// An added chip cannot leave a stale cache entry, so this handler only signals the change.
		/// </summary>
		void OnChipAdded(object sender, InternalChipChangedEventArgs e) {
			ViewChanged?.Invoke(this, EventArgs.Empty);
		}

		void SubscribeOnCGEvents(T chipGroup) {
			chipGroup.ChipAdded += OnChipAdded;
			chipGroup.ChipRemoved += OnChipRemoved;
			chipGroup.ChipsReset += OnChipsReset;
			chipGroup.ChipReplaced += OnChipReplaced;
		}

		/// <summary>
		/// Replacing or removing a chip can leave cached renderers for chips no longer in the
		/// group. Reset runs the same cleanup, so its renderers are released right away.
		/// </summary>
		void OnChipReplaced(object sender, InternalChipChangedEventArgs e) {
			ViewChanged?.Invoke(this, EventArgs.Empty);
			RemoveUnusedRenderers();
		}

		void UnsubscribeFromCGEvents(T chipGroup) {
			chipGroup.ChipAdded -= OnChipAdded;
			chipGroup.ChipRemoved -= OnChipRemoved;
			chipGroup.ChipsReset -= OnChipsReset;
			chipGroup.ChipReplaced -= OnChipReplaced;
		}

		void OnChipsReset(object sender, EventArgs e) {
			ViewChanged?.Invoke(this, EventArgs.Empty);
			RemoveUnusedRenderers();
		}

		void OnChipRemoved(object sender, InternalChipChangedEventArgs e) {
			ViewChanged?.Invoke(this, EventArgs.Empty);
			RemoveUnusedRenderers();
		}

		void RemoveUnusedRenderers() {
			// The keys are copied with ToList first, because removing entries while enumerating
			// the dictionary's keys would throw.
			var unusedKeys = chipRenderers.Keys.Where(it => !ChipGroup.Chips.Contains(it)).ToList();
			foreach (var chip in unusedKeys)
			{
				var renderer = chipRenderers[chip];
				chipRenderers.Remove(chip);
				renderer?.Dispose();
			}
		}

		/// <summary>
		/// Returns the cached container for the chip at this index into ChipGroup.Chips, or creates
		/// one and caches it.
		/// </summary>
		public virtual global::Android.Views.View GetViewByIndex(int index) {
			var chip = ChipGroup.Chips[index];
			if (!chipRenderers.TryGetValue(chip, out var container)) {
				container = GetRendererForChip(chip);
				chipRenderers.Add(chip, container);
			}

			return container;
		}

		public virtual void UpdateView(global::Android.Views.View view, int index) {
			// A hidden chip becomes Gone rather than Invisible, so it takes no layout space.
			view.Visibility = ConvertToVisibility(ChipGroup.Chips[index].IsVisible);
		}

		public virtual int GetViewTypeByIndex(int index) {
			// All chips share a single view type.
			return 0;
		}

		/// <summary>
		/// Nothing is released here; a container stays cached until its chip leaves the group.
		/// </summary>
		public void RecycleView(global::Android.Views.View view, int index, int viewType) {
		}

		protected ViewStates ConvertToVisibility(bool isVisible) {
			return isVisible ? ViewStates.Visible : ViewStates.Gone;
		}
	}
}
