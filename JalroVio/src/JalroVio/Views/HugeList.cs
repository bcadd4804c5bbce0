/*
 * Panel that fills itself with a VirtualList whose ItemCount follows a stored item list, and can
 * slide a details control in over that list from the right and out again. Every item change runs
 * through StorageSetItems, which updates the count, drops any details control without animation
 * and shows the optional empty placeholder only when there are no items. ApplySize, run on
 * construction and on each resize, sizes the list, the details control and the placeholder to the
 * panel.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Transitions;

namespace JalroVio.Views
{
	class HugeList<T> : Panel
	{
		public VirtualList InnerList
		{
			get
			{
				return _InnerList;
			}
		}

		public HugeList()
		{
			BorderStyle = BorderStyle.None;

			_InnerList = new VirtualList();
			_InnerList.SetOwner(this);
			Controls.Add(_InnerList);
			_InnerList.Location = new Point(0, 0);

			BackColor = Color.White;

			ApplySize();
		}

		public bool ShowingDetails
		{
			get
			{
				// Stays true during an animated hide until the slide-out completes, because the
				// field is cleared only then.
				return DetailsControl != null;
			}
		}

		public void HideDetails(bool animated)
		{
			ShowDetails(DetailsControl, false, animated);
		}

		public void ShowDetails(Control ctl, bool animated)
		{
			ShowDetails(ctl, true, animated);
		}

		public void ShowDetails(Control ctl, bool show, bool animated)
		{
			if (show)
			{
				if (ctl == null)
					return;

				// Replacing a shown control removes the old one at once, with no slide-out.
				if (DetailsControl != null)
					Controls.Remove(DetailsControl);
				// A slide-out still running must not remove the control shown now.
				if (DetailsControlTransition != null)
					DetailsControlTransition.TransitionCompletedEvent -= DetailsControlTransition_TransitionCompletedEvent;

				DetailsControl = ctl;
				DetailsControl.Size = Size;
				if (animated)
				{
					// Starts one panel-width to the right, out of view, and the transition moves
					// Left to 0.
					DetailsControl.Location = new Point(Size.Width, 0);
					Controls.Add(DetailsControl);
					DetailsControl.BringToFront();

					DetailsControlTransition =
						new Transition(new Transitions.TransitionType_EaseInEaseOut(500));
					DetailsControlTransition.add(DetailsControl, "Left", 0);
					DetailsControlTransition.run();
				}
				else
				{
					DetailsControl.Location = new Point(0, 0);
					Controls.Add(DetailsControl);
				}
			}
			else
			{
				// Passing a control other than the shown one only detaches it (if it is a child
				// here); the shown control is then hidden.
				if (ctl != null && DetailsControl != null && ctl != DetailsControl)
				{
					if (ctl.Parent == this)
						Controls.Remove(ctl);
					ctl = null;
				}

				// With nothing shown, the passed control is hidden instead, but only if it is
				// still a child of this panel.
				if (DetailsControl == null)
					DetailsControl = ctl;

				if (DetailsControl == null)
					return;

				if (DetailsControl.Parent != this)
				{
					DetailsControl = null;
					return;
				}

				if (animated)
				{
					DetailsControl.Size = Size;
					// Reset to the resting spot so the slide to Left = panel width starts from
					// full view; the completion handler does the removal.
					DetailsControl.Location = new Point(0, 0);

					DetailsControlTransition =
						new Transition(new Transitions.TransitionType_EaseInEaseOut(500));
					DetailsControlTransition.add(DetailsControl, "Left", Size.Width);
					DetailsControlTransition.TransitionCompletedEvent += DetailsControlTransition_TransitionCompletedEvent;
					DetailsControlTransition.run();
				}
				else
				{
					Controls.Remove(DetailsControl);
					DetailsControl = null;
				}
			}
		}

		private void DetailsControlTransition_TransitionCompletedEvent(object sender, Transition.Args e)
		{
			DetailsControlTransition = null;
			if (DetailsControl != null)
				Controls.Remove(DetailsControl);
			DetailsControl = null;
		}

		private void ApplySize()
		{
			if (DetailsControl != null)
				DetailsControl.Size = Size;
			if (_EmptyItem != null)
				_EmptyItem.Size = Size;
			_InnerList.Size = Size;
		}

		protected override void OnResize(System.EventArgs eventargs)
		{
			base.OnResize(eventargs);
			ApplySize();
		}

		public override void Refresh()
		{
			base.Refresh();
			_InnerList.Refresh();
		}

		public void StorageSetItems(List<T> items)
		{
			_Items = items;
			_InnerList.ItemCount = items == null ? 0 : _Items.Count;
			// Any details control is dropped without animation whenever the items change.
			ShowDetails(null, false, false);
			if (_EmptyItem != null)
				_EmptyItem.Visible = _InnerList.ItemCount <= 0;
		}

		/// <summary>
		/// Throws when no list is set or the index is out of range; StorageGetItemSafe returns
		/// default(T) instead.
		/// </summary>
		public T StorageGetItem(int index)
		{
			return _Items[index];
		}

		public T StorageGetItemSafe(int index)
		{
			if (_Items == null)
				return default(T);
			if (index < 0 || index >= _Items.Count)
				return default(T);
			return _Items[index];
		}

		public void StorageClearItems()
		{
			if (_Items != null)
			{
				// Clears the caller's list in place, since StorageSetItems keeps the reference it
				// was given.
				_Items.Clear();
				StorageSetItems(_Items);
			}
		}

		public void StorageAddItem(T item)
		{
			if (_Items == null)
				_Items = new List<T>();
			_Items.Add(item);

			StorageSetItems(_Items);
		}

		public void RemoveItemAt(int index)
		{
			_Items.RemoveAt(index);
			StorageSetItems(_Items);
		}


		private VirtualList _InnerList;
		private List<T> _Items;
		private Control DetailsControl;
		private Transition DetailsControlTransition;
		private Control _EmptyItem;
		public Control EmptyItem
		{
			get
			{
				return _EmptyItem;
			}
			set
			{
				if (_EmptyItem != null)
					Controls.Remove(_EmptyItem);
				_EmptyItem = value;
				Controls.Add(_EmptyItem);
				_EmptyItem.BringToFront();
				_EmptyItem.Visible = _InnerList.ItemCount <= 0;
				ApplySize();
			}
		}
	}
}
