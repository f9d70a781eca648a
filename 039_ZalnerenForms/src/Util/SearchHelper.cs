/*
 * Searches the text of a MemoEdit and selects each match. The search text and case setting are
 * kept so that FindNext can repeat the search from the current selection.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace Zalneren.Forms.Util
{
    /// <summary>
	/// We use this class mainly so that we can repeat the same search so we remember the search text in this class.
	/// </summary>
	public class SearchHelper
    {
        private MemoEdit _Editor;
        private bool _MatchCase;

        private string _TextToFind = "";


        public SearchHelper(MemoEdit editor)
        {
            _Editor = editor;
        }

        public string Text
        {
            get { return _Editor.Text; }
        }

        public string TextToFind
        {
            get { return _TextToFind; }
            set { _TextToFind = value; }
        }

        public bool MatchCase
        {
            get { return _MatchCase; }
            set { _MatchCase = value; }
        }

        /// <summary>
        /// Returns the index of the first match at or after startPosition, or -1 if there is none.
        /// Without matchCase, both strings are lowercased before comparing.
        /// </summary>
        public int SearchText(string textToFind, int startPosition, bool highlightText, bool matchCase)
        {
            int position = 0;

            if (!matchCase)
            {
                textToFind = textToFind.ToLower();
                String textWhereToFind = this.Text.ToLower();
                position = textWhereToFind.IndexOf(textToFind, startPosition);
            }
            else
            {
                position = this.Text.IndexOf(textToFind, startPosition);
            }


            if (position > -1)
            {
                if (highlightText)
                {
                    _Editor.Focus();
                    _Editor.SelectionStart = position;
                    _Editor.SelectionLength = textToFind.Length;
                }
            }

            return position;
        }

        public void FindNext()
        {
            // Starting at the end of the current selection skips the match just highlighted. In
            // "abcabc" with "bc" selected at index 1, the next search starts at 3 and finds 4.
            int foundPosition = SearchText(this.TextToFind, (_Editor.SelectionStart + _Editor.SelectionLength), true, this.MatchCase);


            // A result of -1, or a match at index 0, triggers a second search from the start,
            // wrapping around the text.
            if (foundPosition <= 0)
            {
                SearchText(this.TextToFind, 0, true, this.MatchCase);
            }
        }

    }
}
