/*
 * Builds a small Windows Forms glossary window: a tool strip with a term box and a translation box
 * sits above a read-only text box. Pressing Enter in the translation box files the term under its
 * lemmatized normal form and attaches the translation. It then rewrites the text box from the
 * whole collection.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using LemmaSharp;
using OfficeTranslator;

namespace Glossary
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			var terms = new TermsCollection();
			var lemmatizer = new Lemmatizer();
			var term = new ToolStripSpringTextBox();
			var translation = new ToolStripSpringTextBox();
			var strip = new ToolStrip();
			strip.Items.AddRange(new ToolStripItem[] { new ToolStripLabel("Term"), term, new ToolStripLabel("Translation"), translation });
			var list = new TextBox { Multiline = true, ReadOnly = true, Dock = DockStyle.Fill };
			var form = new Form { Text = "Glossary", Width = 640, Height = 320 };
			form.Controls.Add(list);
			form.Controls.Add(strip);
			translation.KeyDown += (sender, e) =>
			{
				if (e.KeyCode != Keys.Enter) return;
				// AddTerm returns the term already stored under the same normal form, so "running
				// dogs" then "running dog" gather translations on one entry. A refused repeated
				// translation is ignored here.
				terms.AddTerm(term.Text, WordList.LemmatizePhrase(term.Text, lemmatizer)).addTranslation(translation.Text, "", 0);
				// Each line reads as source, then normal form in brackets, then its translation
				// values joined by commas.
				list.Text = String.Join(Environment.NewLine, from t in terms
					select t.Source + " [" + t.SourceNorm + "]: " + String.Join(", ", from v in t.Translations select v.Value));
			};
			Application.Run(form);
		}
	}
}
