// An app's use of the binding: `dotnet run --project example -- "Apple,Banana,Red Apple" ap 1` opens the dialog over
// the items, types the search text, taps the row and prints what the listener got. The user's part is played
// through the Java dialog's stand-in.
using System;
using System.Linq;
using Com.Toptoche.Searchablespinnerlibrary;
using JavaDialog = com.toptoche.searchablespinnerlibrary.SearchableListDialog;

class Program : Java.Lang.Object, SearchableListDialog.ISearchableItem, SearchableListDialog.IOnSearchTextChanged {

	public void OnSearchableItemClicked (Java.Lang.Object item, int position)
	{
		Console.WriteLine ($"picked: {item} at row {position}");
	}

	public void OnSearchTextChanged (string text)
	{
		Console.WriteLine ($"searching: {text}");
	}

	static void Main (string[] args)
	{
		Console.WriteLine ($"{BuildConfig.ApplicationId} {BuildConfig.VersionName} ({BuildConfig.VersionCode}), {BuildConfig.BuildType}, debug: {BuildConfig.Debug}, flavor: '{BuildConfig.Flavor}'");
		var dialog = SearchableListDialog.NewInstance (args [0].Split (',').ToList ());
		dialog.SetTitle ("Select an item");
		dialog.SetPositiveButton ("Close");
		var listener = new Program ();
		dialog.SetOnSearchableItemClickListener (listener);
		dialog.SetOnSearchTextChangedListener (listener);
		var shown = JavaDialog.of (dialog);
		shown.typeSearchText (args [1]);
		Console.WriteLine ($"{shown.getTitle ()}: {string.Join (" | ", shown.getRows ())} [{shown.getPositiveButtonText ()}]");
		shown.clickRow (int.Parse (args [2]));
		Console.WriteLine (shown.isOpen () ? "dialog open" : "dialog closed");
	}
}
