/*
 * Unit tests for the term base, the word list and the spring text box. Term tests show that
 * AddTerm merges terms whose normal forms match exactly. WordList tests pin down word splitting,
 * character offsets and lemmatized phrases. Layout tests force a ToolStrip layout and check how
 * spring boxes divide its width.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LemmaSharp;
using Xunit;

namespace OfficeTranslator.Tests
{
	public class OfficeTranslatorTests
	{
		private readonly Lemmatizer lemmatizer = new Lemmatizer();

		[Fact]
		public void TermBaseJoinsWordFormsUnderOneTerm()
		{
			var terms = new TermsCollection();
			terms.AddTerm("running dogs", WordList.LemmatizePhrase("running dogs", lemmatizer)).addTranslation("Hunde", "", 1);
			// Both phrases normalize to "run dog", so this returns the first term with its source
			// and translation intact.
			TermDef term = terms.AddTerm("running dog", WordList.LemmatizePhrase("running dog", lemmatizer));
			Assert.Equal("running dogs", Assert.Single(terms).Source);
			Assert.Equal("Hunde", Assert.Single(term.Translations).Value);
		}

		[Fact]
		public void KnownNormalFormReturnsExistingTermCaseSensitively()
		{
			var terms = new TermsCollection();
			TermDef term = terms.AddTerm("dogs", "dog");
			// The normal-form match is exact and case-sensitive: "dog" finds the first term, while
			// "Dog" creates a second one.
			Assert.Same(term, terms.AddTerm("Dog", "dog"));
			Assert.NotSame(term, terms.AddTerm("Dog", "Dog"));
			Assert.Null(terms.FindTerm("cat"));
		}

		[Fact]
		public void RepeatedTargetOrSpanIsRefused()
		{
			var term = new TermDef("dog", "dog");
			Assert.True(term.addTranslation("Hund", "animal", 1));
			// The same translated value is refused even with a different description and id.
			Assert.False(term.addTranslation("Hund", "other", 2));
			Assert.True(term.addEntry(4, 3));
			// An entry repeating both numbers is refused, while changing the second number is
			// accepted.
			Assert.False(term.addEntry(4, 3));
			Assert.True(term.addEntry(4, 5));
			Assert.Single(term.Translations);
		}

		[Fact]
		public void WordListGivesWordsLemmasAndNormalForms()
		{
			var words = new WordList("running dogs", lemmatizer);
			Assert.Equal(new[] { "running", "dogs" }, words.Select(w => w.Word));
			Assert.Equal("run dog", words.NormalizedPhrase());
			Assert.Equal("dog", words.NormalizedPart(1, 1));
		}

		[Fact]
		public void ParseSplitsAtHyphensAndKeepsCharacterOffsets()
		{
			var words = new WordList("  well-known (big) dogs", lemmatizer);
			Assert.Equal(new[] { "well", "known", "big", "dogs" }, words.Select(w => w.Word));
			// Offsets count characters in the input: the two leading spaces put "well" at 2, and
			// the hyphen and parentheses split words without belonging to them.
			Assert.Equal(new[] { 2, 7, 14, 19 }, words.Select(w => w.Position));
			Assert.Equal("big dog", words.NormalizedPart(2, 5));
			// A count running past the last word yields only the words left, and a start past the
			// end yields an empty string.
			Assert.Equal("", words.NormalizedPart(4, 1));
		}

		private static ToolStrip Strip(params ToolStripItem[] items)
		{
			var strip = new ToolStrip { Width = 400 };
			strip.Items.AddRange(items);
			// Forces layout now so item widths can be read without showing a form.
			strip.PerformLayout();
			return strip;
		}

		[Fact]
		public void SpringBoxTakesTheWidthLeft()
		{
			var label = new ToolStripLabel("Term");
			var box = new ToolStripSpringTextBox();
			ToolStrip strip = Strip(label, box);
			// The box gets whatever width the label and both margins leave.
			Assert.Equal(strip.DisplayRectangle.Width - label.Width - label.Margin.Horizontal - box.Margin.Horizontal, box.Width);
		}

		[Fact]
		public void TwoSpringBoxesShareTheWidth()
		{
			var one = new ToolStripSpringTextBox();
			var two = new ToolStripSpringTextBox();
			ToolStrip strip = Strip(one, two);
			// The leftover width is split evenly, using integer division.
			Assert.Equal((strip.DisplayRectangle.Width - 2 * one.Margin.Horizontal) / 2, one.Width);
			Assert.Equal(one.Width, two.Width);
		}

		[Fact]
		public void VerticalStripGivesDefaultSize()
		{
			var box = new ToolStripSpringTextBox();
			Size defaultSize = box.Size;
			// In a vertical stack the box does not stretch, so its preferred size stays the
			// default size.
			Strip(box).LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
			Assert.Equal(defaultSize, box.GetPreferredSize(Size.Empty));
		}
	}
}
