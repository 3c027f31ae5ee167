// Stand-in for the bound Java classes of SearchableSpinner 1.3.1 (package com.toptoche.searchablespinnerlibrary),
// whose .aar can't be had here; written from the binding's calls. SearchableListDialog is a dialog with a title,
// a search box over a list of rows and one positive button. What the user does (typing, submitting or closing
// the search box, tapping a row or the button) are Java-side calls, and what it shows can be read back.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Java.Interop;

namespace com.toptoche.searchablespinnerlibrary {
	public sealed class BuildConfig {
	}

	public class SearchableListDialog {

		public interface SearchableItem {
		}

		public interface OnSearchTextChanged {
		}

		List<object> items = new List<object> ();
		List<object> rows = new List<object> ();
		string title, positiveButtonText;
		object searchableItem, onSearchTextChanged, onClickListener;
		bool open = true;

		public static SearchableListDialog newInstance (List<object> items)
		{
			return new SearchableListDialog { items = items, rows = new List<object> (items) };
		}

		// The Java dialog behind a C# one.
		public static SearchableListDialog of (IJavaObject dialog)
		{
			return (SearchableListDialog) JavaVM.Deref (dialog.Handle);
		}

		public void setTitle (string strTitle)
		{
			title = strTitle;
		}

		public void setPositiveButton (string strPositiveButtonText)
		{
			positiveButtonText = strPositiveButtonText;
		}

		public void setPositiveButton (string strPositiveButtonText, object onClickListener)
		{
			positiveButtonText = strPositiveButtonText;
			this.onClickListener = onClickListener;
		}

		public void setOnSearchableItemClickListener (object searchableItem)
		{
			this.searchableItem = searchableItem;
		}

		public void setOnSearchTextChangedListener (object onSearchTextChanged)
		{
			this.onSearchTextChanged = onSearchTextChanged;
		}

		public bool onQueryTextChange (string s)
		{
			filter (s);
			if (onSearchTextChanged != null)
				JavaVM.Call (onSearchTextChanged, "onSearchTextChanged", "(Ljava/lang/String;)V", s);
			return true;
		}

		public bool onQueryTextSubmit (string s)
		{
			filter (s);
			return true;
		}

		public bool onClose ()
		{
			filter ("");
			return false;
		}

		// As Android's ArrayAdapter filters: the items whose text, or one of its words, starts with the text, ignoring case.
		void filter (string text)
		{
			var prefix = (text ?? "").ToLower ();
			rows = items.Where (item => {
				var words = toString (item).ToLower ();
				return words.StartsWith (prefix, StringComparison.Ordinal) || words.Split (' ').Any (w => w.StartsWith (prefix, StringComparison.Ordinal));
			}).ToList ();
		}

		// An item's toString (): that of its C# peer, where it has one.
		static string toString (object item)
		{
			return (JavaVM.Peer (item) ?? item).ToString ();
		}

		// What the user does; the search box calls the dialog, so a C# override runs.
		public void typeSearchText (string text)
		{
			JavaVM.Call (this, "onQueryTextChange", "(Ljava/lang/String;)Z", text);
		}

		public void submitSearchText (string text)
		{
			JavaVM.Call (this, "onQueryTextSubmit", "(Ljava/lang/String;)Z", text);
		}

		public void closeSearch ()
		{
			JavaVM.Call (this, "onClose", "()Z");
		}

		public void clickRow (int position)
		{
			if (searchableItem != null)
				JavaVM.Call (searchableItem, "onSearchableItemClicked", "(Ljava/lang/Object;I)V", rows [position], position);
			open = false;
		}

		public void clickPositiveButton ()
		{
			if (onClickListener != null)
				JavaVM.Call (onClickListener, "onClick", "(Landroid/content/DialogInterface;I)V", this, -1);
			open = false;
		}

		// What it shows.
		public string getTitle ()
		{
			return title;
		}

		public List<string> getRows ()
		{
			return rows.Select (toString).ToList ();
		}

		public string getPositiveButtonText ()
		{
			return positiveButtonText;
		}

		public bool isOpen ()
		{
			return open;
		}
	}
}
