// Stand-in for LemmaSharp's Lemmatizer, which no registry serves here: each word is handed to
// Lucene.Net's Snowball English stemmer, so its stem stands for the lemma.
using System;
using Lucene.Net.Tartarus.Snowball.Ext;

namespace LemmaSharp
{
	public class Lemmatizer
	{
		private readonly EnglishStemmer stemmer = new EnglishStemmer();

		public String Lemmatize(String word)
		{
			stemmer.SetCurrent(word);
			stemmer.Stem();
			return stemmer.Current;
		}
	}
}
