/*
 * Finds an object's owner through IOwnership, or optionally through a WinForms control's Parent,
 * and climbs that chain to its top or to the first owner of a given type.
 */
using System;
using System.Windows.Forms;

namespace JalroVio.Views
{
	class OwnershipHelper
	{
		public static object GetOwner(object obj)
		{
			return GetOwner(obj, false);
		}
		public static object GetOwner(object obj, bool allowWinCtlParent)
		{
			IOwnership iobj = obj as IOwnership;
			if (iobj != null)
				return iobj.GetOwner();

			if (allowWinCtlParent)
			{
				if (obj is Control)
					return (obj as Control).Parent;
			}

			return null;
		}


		/// <summary>
		/// Objects that are neither IOwnership nor (when allowed) a Control end the climb; for A
		/// owned by B owned by C it returns C when lastNotNull, else null, and a typed match is
		/// returned as soon as found, never obj itself.
		/// </summary>
		public static object GetTopOwner(object obj, bool lastNotNull, bool includeSelf, bool allowWinCtlParent = false, Type searchForTyped = null)
		{
			object lastOwnerInChain = includeSelf ? obj : null;

			while (true)
			{
				object curOwner = null;

				IOwnership iobj = obj as IOwnership;
				if (iobj != null)
					curOwner = iobj.GetOwner();
				else
				{
					if (allowWinCtlParent)
					{
						if (obj is Control)
							curOwner = (obj as Control).Parent;
					}
				}

				if (curOwner == null)
					break;

				if (searchForTyped != null && searchForTyped.IsInstanceOfType(curOwner))
				{
					return curOwner;
				}

				lastOwnerInChain = curOwner;
				obj = curOwner;
			}

			if (lastNotNull)
				return lastOwnerInChain;
			return null;
		}

		public static bool SetOwner(object obj, object owner)
		{
			IOwnership iobj = obj as IOwnership;
			if (iobj != null)
			{
				iobj.SetOwner(owner);
				return true;
			}

			return false;
		}
	}
}
