namespace TxtEditor
{
	using ActiproSoftware.Text.Searching;
	using ActiproSoftware.Windows.Controls.SyntaxEditor;
	using System;

	/// <summary>
	/// Represents a container class for search options.
	/// </summary>
	public class SearchEditOptions: IEditorSearchOptions
	{

		/// <summary>
		/// Backing field for Scope, the member IEditorSearchOptions adds to ISearchOptions; it
		/// holds the enum default until set.
		/// </summary>
		private EditorSearchScope myEditorSearchScope;

		#region ICloneable Members


		/// <summary>
		/// Creates a copy of the current object.
		/// </summary>
		/// <returns>
		/// A new <see cref="object"/> that is a copy of the current instance.
		/// </returns>
		public object Clone()
		{
			// Shallow copy: the strings are immutable, but the PatternProvider reference is shared
			// between the original and the copy.
			return MemberwiseClone();
		}
		#endregion

		#region ISearchOptions Members

		/// <summary>
		/// Gets or sets the find text.
		/// </summary>
		/// <value>The find text.</value>
		public string FindText { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether to match case.
		/// </summary>
		/// <value>A value indicating whether to match case.</value>
		public bool MatchCase { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether to match whole words only.
		/// </summary>
		/// <value>A value indicating whether to match whole words only.</value>
		public bool MatchWholeWord { get; set; }

		/// <summary>
		/// Gets or sets the maximum result count.
		/// </summary>
		/// <value>The maximum result count.</value>
		public int MaximumResultCount { get; set; }

		/// <summary>
		/// Gets or sets the <see cref="ISearchPatternProvider"/>.
		/// </summary>
		/// <value>The <see cref="ISearchPatternProvider"/>.</value>
		public ISearchPatternProvider PatternProvider { get; set; }

		/// <summary>
		/// Gets or sets the replace text.
		/// </summary>
		/// <value>The replace text.</value>
		public string ReplaceText { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether to search backward.
		/// </summary>
		/// <value>A value indicating whether to search backward.</value>
		public bool SearchUp { get; set; }

		/// <summary>
		/// Gets or sets the scope.
		/// </summary>
		/// <value>The scope.</value>
		public EditorSearchScope Scope
		{
			get
			{
				return myEditorSearchScope;
			}
			set
			{
				// No validation; any EditorSearchScope value is stored as given.
				myEditorSearchScope = value;
			}
		}
		#endregion

	}
}
