using System;
using System.Collections.Generic;
using System.Linq;
using LemmaSharp;

namespace OfficeTranslator
{
	class WordInfo
	{
		public String Word;
		public String Lemma;
		public Int32 Position;

		public WordInfo(String word, String lemma, Int32 position)
		{
			this.Word = word;
			this.Lemma = lemma;
			this.Position = position;
		}
	}

	class WordList : List<WordInfo> {

		/// <summary>
		/// Hyphens split words, so a hyphenated term becomes two words with separate lemmas.
		/// </summary>
		public static char[] phraseDelemiters = { ' ', '!', '?', ':', '\n', '\t', '\r', '.', ',', '(', ')', '-' };

		/// <summary>
		/// Instantiates new wordlist
		/// </summary>
		public WordList()
		{
		}

		/// <summary>
		/// Instantiates new wordlist and parses passed string for words.
		/// </summary>
		public WordList(String Phrase, Lemmatizer lemmatizer)
		{
			ParseWords(Phrase, lemmatizer);
		}

		/// <summary>
		/// Returns input phrase with normalized words.
		/// </summary>
		/// <returns>Normalized phrase (can be used as key in dictionary)</returns>
		public String NormalizedPhrase()
		{
			// Lemmas are joined with single spaces, so phrases differing only in punctuation or
			// spacing get the same key.
			return String.Join(" ", from word in this select word.Lemma);
		}

		/// <summary>
		/// Returns part of input phrase with normalized words.
		/// </summary>
		/// <returns>Normalized phrase (can be used as key in dictionary)</returns>
		public String NormalizedPart(int start, int count)
		{
			// Start and count are word indexes; a range past the end yields fewer words or an
			// empty string.
			return String.Join(" ", (from word in this select word.Lemma).Skip(start).Take(count));
		}


		/// <summary>
		/// Prase input text into words - use phraseDelemiters to determine boundary of words
		/// </summary>
		public Int32 ParseWords(String Phrase, Lemmatizer lemmatizer)
		{
			int Length = Phrase.Length;
			int start = -1, len = 0;
			// Runs one step past the end so a word that ends the text is flushed by the else
			// branch.
			for (int i = 0; i <= Length; i++)
			{
				if (i < Length && Array.IndexOf(phraseDelemiters, Phrase[i]) < 0)
				{
					if (len > 0)
					{
						len++;
					}
					else
					{
						start = i;
						len = 1;
					}
				}
				else
				{
					if (len > 0)
					{
						String word = Phrase.Substring(start, len);
						String norm = lemmatizer.Lemmatize(word);
						// Position is the character offset of the word in the phrase, not its word
						// index.
						Add(new WordInfo(word, norm, start));
					}
					len = 0;
				}
			}
			// Always returns 0; the parsed words are added to this list.
			return 0;
		}

		public static String LemmatizePhrase(String Phrase, Lemmatizer lemmatizer)
		{
			return new WordList(Phrase, lemmatizer).NormalizedPhrase();
		}
	}
}
