/*
 * Holds one translation of a term: its source, the translated value, a description and a numeric
 * id. All four are set only by the constructor.
 */
using System;

namespace OfficeTranslator
{
	public class TermVariant
	{
		public TermVariant(String Source, String Value, String Description, Int64 UID)
		{
			this.Source = Source;
			this.Value = Value;
			this.Description = Description;
			this.UID = UID;
		}

		public String Source { get; private set; }
		public String Value { get; private set; }
		public String Description { get; private set; }
		public Int64 UID { get; private set; }
	}
}
