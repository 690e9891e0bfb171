using System;
using System.Text;

namespace antlr {
	
	using System;
	using System.Text;
	
	/// <summary>Generates string for a file/line/column position.  This allows
	/// tools that use ANTLR to have IDE-compatible error messages or
	/// allows other tools to have their own format.
	/// </summary>
	public abstract class FileLineFormatter
	{
		public abstract string getFormatString(string fileName, int line, int column);
		
		/// <summary>
		/// A single process-wide formatter shared by all error reporting; replacing it affects
		/// every later message.
		/// </summary>
		private static FileLineFormatter formatter = new DefaultFileLineFormatter();

		/// <summary>
		/// Get the current formatter that is used when constructing error
		/// tokens from token and tree node locations.
		/// </summary>
		public static FileLineFormatter getFormatter()
		{
			return formatter;
		}

		/// <summary>
		/// Set the formatter to customize tools that construct error
		/// tokens using file/line/position information.
		/// </summary>
		public static void  setFormatter(FileLineFormatter f)
		{
			// Null is not checked, so later getFormatter callers receive whatever is passed.
			formatter = f;
		}
	}
	
	[Serializable]
	public class DefaultFileLineFormatter : FileLineFormatter
	{
		/// <summary>
		/// -1 means the line or column is unknown and is left out. Examples: ("a.g", 3, 7) gives
		/// "a.g:3:7: ", (null, 3, -1) gives "line 3: ", and (null, -1, -1) gives " ".
		/// </summary>
		public override string getFormatString(string fileName, int line, int column)
		{
			StringBuilder buf = new StringBuilder();
			if (fileName != null)
				buf.Append(fileName + ":");
			
			if (line != - 1)
			{
				if (fileName == null)
					buf.Append("line ");
				
				buf.Append(line);
				if (column != - 1)
					buf.Append(":" + column);
				// The column is printed only when a line is known.
				buf.Append(":");
			}
			buf.Append(" ");
			
			return buf.ToString();
		}
	}
}
