using System.Collections.Generic;
using Android.Content;
using Com.Toptoche.Searchablespinnerlibrary;
using Xunit;
using JavaDialog = com.toptoche.searchablespinnerlibrary.SearchableListDialog;

public class SearchableListDialogTests {

	/// <summary>
	/// Implements all three callback interfaces, so one object can be registered for any of them
	/// and keeps what each call received.
	/// </summary>
	class Listener : Java.Lang.Object, SearchableListDialog.ISearchableItem, SearchableListDialog.IOnSearchTextChanged, IDialogInterfaceOnClickListener {

		public readonly List<string> Heard = new List<string> ();
		public Java.Lang.Object Item;
		/// <summary>
		/// Starts at -1, which no row position can be, so a test can tell that no row click reached
		/// this listener.
		/// </summary>
		public int Position = -1;
		public IDialogInterface Dialog;
		public int Which;

		public void OnSearchableItemClicked (Java.Lang.Object item, int position)
		{
			Item = item;
			Position = position;
		}

		public void OnSearchTextChanged (string text)
		{
			Heard.Add (text);
		}

		public void OnClick (IDialogInterface dialog, int which)
		{
			Dialog = dialog;
			Which = which;
		}
	}

	/// <summary>
	/// Its Java object is a plain java/lang/Object, so the row text comes from this ToString
	/// through the recorded peer.
	/// </summary>
	class Fruit : Java.Lang.Object {

		readonly string name;

		public Fruit (string name)
		{
			this.name = name;
		}

		public override string ToString ()
		{
			return name;
		}
	}

	/// <summary>
	/// typeSearchText reaches this override, and the base call is what keeps filtering and telling
	/// the listener.
	/// </summary>
	class TypingDialog : SearchableListDialog {

		public readonly List<string> Typed = new List<string> ();

		public override bool OnQueryTextChange (string s)
		{
			Typed.Add (s);
			return base.OnQueryTextChange (s);
		}
	}

	static SearchableListDialog Open (params object[] items)
	{
		return SearchableListDialog.NewInstance (items);
	}

	[Fact]
	public void OpensWithTitleRowsAndButton ()
	{
		var dialog = SearchableListDialog.NewInstance (new List<string> { "Apple", "Banana" });
		dialog.SetTitle ("Fruit");
		dialog.SetPositiveButton ("Close");

		var shown = JavaDialog.of (dialog);
		Assert.Equal ("Fruit", shown.getTitle ());
		Assert.Equal (new[] { "Apple", "Banana" }, shown.getRows ());
		Assert.Equal ("Close", shown.getPositiveButtonText ());
		Assert.True (shown.isOpen ());
		// With no items the list is empty, so no rows show.
		Assert.Empty (JavaDialog.of (Open ()).getRows ());
	}

	[Fact]
	public void SearchFiltersRowsTellsListenerAndCloseShowsAll ()
	{
		var dialog = Open ("Apple", "Banana", "Red Apple");
		var listener = new Listener ();
		dialog.SetOnSearchTextChangedListener (listener);
		var shown = JavaDialog.of (dialog);

		shown.typeSearchText ("ap");
		// Trace for "ap": "apple" starts with it, "red apple" has the word "apple", and "banana"
		// has neither.
		Assert.Equal (new[] { "Apple", "Red Apple" }, shown.getRows ());
		Assert.Equal (new[] { "ap" }, listener.Heard);
		shown.closeSearch ();
		// Closing filters by "", which every text starts with, so all rows come back.
		Assert.Equal (new[] { "Apple", "Banana", "Red Apple" }, shown.getRows ());
		shown.submitSearchText ("ban");
		Assert.Equal (new[] { "Banana" }, shown.getRows ());

		// Calling the bound methods directly also filters, but only the text-change one tells the
		// listener, so Heard gains "red" and never "ban" or "b".
		Assert.True (dialog.OnQueryTextChange ("red"));
		Assert.Equal (new[] { "Red Apple" }, shown.getRows ());
		Assert.Equal (new[] { "ap", "red" }, listener.Heard);
		Assert.True (dialog.OnQueryTextSubmit ("b"));
		Assert.Equal (new[] { "Banana" }, shown.getRows ());
		Assert.False (dialog.OnClose ());
		Assert.Equal (3, shown.getRows ().Count);
	}

	[Fact]
	public void FilterMatchesStartOfTextOrOfAWordIgnoringCase ()
	{
		var shown = JavaDialog.of (Open ("Apple", "Green apple", "Pineapple", "Banana"));

		shown.typeSearchText ("APP");
		// The search is lowercased to "app", and "pineapple" neither starts with it nor has a word
		// that does.
		Assert.Equal (new[] { "Apple", "Green apple" }, shown.getRows ());
		shown.typeSearchText ("green ap");
		// A search containing a space can only match the whole text, because no single word
		// contains a space.
		Assert.Equal (new[] { "Green apple" }, shown.getRows ());
		shown.typeSearchText ("kiwi");
		Assert.Empty (shown.getRows ());
		shown.typeSearchText ("");
		Assert.Equal (4, shown.getRows ().Count);
	}

	[Fact]
	public void TappingARowHandsItsItemAndPositionAsShown ()
	{
		var dialog = Open ("Apple", "Banana", "Red Apple");
		var listener = new Listener ();
		dialog.SetOnSearchableItemClickListener (listener);
		var shown = JavaDialog.of (dialog);

		shown.typeSearchText ("ap");
		// Positions count the filtered rows, so after "ap" row 1 is "Red Apple" and not "Banana",
		// the second item.
		shown.clickRow (1);
		Assert.Equal ("Red Apple", listener.Item.ToString ());
		Assert.Equal (1, listener.Position);
		Assert.False (shown.isOpen ());
	}

	[Fact]
	public void CallersOwnItemComesBackAsTheSameObject ()
	{
		var cherry = new Fruit ("Cherry");
		var dialog = Open (new Fruit ("Apple"), cherry);
		var listener = new Listener ();
		dialog.SetOnSearchableItemClickListener (listener);
		var shown = JavaDialog.of (dialog);

		shown.typeSearchText ("ch");
		Assert.Equal (new[] { "Cherry" }, shown.getRows ());
		shown.clickRow (0);
		// The Java list holds cherry's Java object, and its recorded peer is what comes back, not
		// a new wrapper.
		Assert.Same (cherry, listener.Item);
	}

	[Fact]
	public void PositiveButtonCallsHandlerWithDialogThenCloses ()
	{
		var dialog = Open ("Apple", "Banana");
		var handler = new Listener ();
		dialog.SetPositiveButton ("OK", handler);
		var shown = JavaDialog.of (dialog);

		Assert.Equal ("OK", shown.getPositiveButtonText ());
		shown.clickPositiveButton ();
		// The Java side passes the dialog itself and -1 as which, so the received interface leads
		// back to the same Java object.
		Assert.Same (shown, JavaDialog.of (handler.Dialog));
		Assert.Equal (-1, handler.Which);
		Assert.False (shown.isOpen ());
	}

	[Fact]
	public void NullOrMissingListenersDoNoHarm ()
	{
		var dialog = Open ("Apple", "Banana");
		var listener = new Listener ();
		dialog.SetOnSearchableItemClickListener (listener);
		// Passing null replaces the earlier listener, so the tap reaches no one and Position stays
		// -1, while the dialog still closes.
		dialog.SetOnSearchableItemClickListener (null);
		dialog.SetPositiveButton ("OK", null);
		var shown = JavaDialog.of (dialog);

		shown.typeSearchText ("b");
		Assert.Equal (new[] { "Banana" }, shown.getRows ());
		shown.clickRow (0);
		Assert.Equal (-1, listener.Position);
		Assert.False (shown.isOpen ());

		var other = JavaDialog.of (dialog = Open ("Apple"));
		dialog.SetPositiveButton ("OK", null);
		other.clickPositiveButton ();
		Assert.False (other.isOpen ());
	}

	[Fact]
	public void SubclassOverrideRunsWhenTheJavaSideCallsIt ()
	{
		var dialog = new TypingDialog ();
		var listener = new Listener ();
		dialog.SetOnSearchTextChangedListener (listener);

		// JavaVM.Call finds TypingDialog's override by its registered name and signature and runs
		// it through the binding's handler.
		JavaDialog.of (dialog).typeSearchText ("ap");
		Assert.Equal (new[] { "ap" }, dialog.Typed);
		Assert.Equal (new[] { "ap" }, listener.Heard);
	}
}
