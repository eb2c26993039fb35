/*
 * Collects source terms under a normalized form, each holding distinct translation variants and
 * distinct (start, length) occurrence spans. TermsCollection.AddTerm looks up the normalized form
 * by exact string equality and creates a TermDef only when none matches, so repeated calls share
 * one TermDef per form. All lookups and duplicate checks are linear scans.
 */
using System;
using System.Collections.Generic;

namespace OfficeTranslator
{
	public class TermDef
	{
		public TermDef(String Source, String SourceNorm)
		{
			this.Source = Source;
			this.SourceNorm = SourceNorm;
			this.Translations = new List<TermVariant>();
			this.Entries = new List<Tuple<Int32, Int32>>();
		}

		public String Source { get; private set; }
		public String SourceNorm { get; private set; }

		public List<TermVariant> Translations { get; private set; }
		/// <summary>
		/// Returns false and adds nothing when an existing variant's Value equals Target; the ==
		/// comparison is case-sensitive.
		/// </summary>
		public bool addTranslation(String Target, String Description, Int64 UID)
		{
			foreach (TermVariant variant in Translations)
				if (variant.Value == Target) return false;
			Translations.Add(new TermVariant(Source, Target, Description, UID));
			return true;
		}

		/// <summary>
		/// A span is a duplicate only when both start and length match; overlapping spans are still
		/// added.
		/// </summary>
		public bool addEntry(Int32 start, Int32 length)
		{
			foreach (var entry in Entries)
				if (entry.Item1 == start && entry.Item2 == length) return false;
			Entries.Add(new Tuple<int, int>(start, length));
			return true;
		}

		public List<Tuple<Int32, Int32>> Entries { get; private set; }
	}

	public class TermsCollection : List<TermDef> {
		public TermDef FindTerm(String TermNorm){
			foreach (TermDef term in this) 
				if (String.Equals(TermNorm, term.SourceNorm)) return term;
			return null;
		}

		public TermDef AddTerm(String Term, String TermNorm)
		{
			TermDef term = FindTerm(TermNorm);
			if (term == null)
			{
				term = new TermDef(Term, TermNorm);
				Add(term);
			}
			return term;
		}
	}
}
