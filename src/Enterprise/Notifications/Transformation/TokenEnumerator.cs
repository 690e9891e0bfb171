/*
 * Splits a template into tokens by moving a cursor forward. At each step it checks, in order, for
 * a marker head, a line break and a doubled quote at the cursor; otherwise it takes literal text
 * up to the nearest of those. The object is both the sequence and its own enumerator, so one
 * instance has a single cursor, and Dispose and Reset rewind it. Current is valid only after
 * MoveNext returns true.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Enterprise.Common;

namespace Enterprise.Notifications.Transformation
{
  internal sealed class TokenEnumerator : IEnumerable<Token>, IEnumerator<Token>
  {
    private readonly string _text;
    private readonly Marker _marker;

    /// <summary>
    /// Index of the next unread character; each Extract method moves it past the token it builds.
    /// </summary>
    private int _currentIndex;
    private Token _currentToken;

    public TokenEnumerator(string text, Marker marker)
    {
      Guard.CheckNotEmpty(text, "text");
      _marker = Guard.GetNotNull(marker, "marker");

      _text = text;
    }

    public Token Current
    {
      get
      {
        // Null before the first MoveNext and after Reset, so reading Current then throws.
        Guard.CheckNotNull<Token, InvalidOperationException>(_currentToken, () => new InvalidOperationException("Current is null."));

        return _currentToken;
      }
    }

    object IEnumerator.Current
    {
      get
      {
        return Current;
      }
    }

    private bool IsEndOfText
    {
      get
      {
        return _currentIndex >= _text.Length;
      }
    }

    private bool IsCursorAtTemplateHead
    {
      get
      {
        // IndexOf finds the first occurrence at or after the cursor, so this matches only when
        // that occurrence starts exactly at the cursor.
        return GetTemplateHeadIndex() == _currentIndex;
      }
    }

    private bool IsCursorAtNewLine
    {
      get
      {
        return GetNewLineIndex() == _currentIndex;
      }
    }

    private bool IsCursorAtQuotes
    {
      get
      {
        return GetQuotesIndex() == _currentIndex;
      }
    }

    public IEnumerator<Token> GetEnumerator()
    {
      // Returns itself, so a walk starts from wherever the cursor currently stands.
      return this;
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
      return this;
    }

    public void Dispose()
    {
      // Disposing rewinds rather than freeing anything, so the instance can be walked again after
      // a foreach.
      Reset();
    }

    public bool MoveNext()
    {
      if (IsEndOfText)
      {
        return false;
      }

      // Order matters: a marker head takes precedence over a line break or quote sequence at the
      // same position.
      if (IsCursorAtTemplateHead)
      {
        ExtractTemplateToken();
        return true;
      }
      else if (IsCursorAtNewLine)
      {
        ExtractNewLineToken();
        return true;
      }
      else if (IsCursorAtQuotes)
      {
        ExtractQuotesToken();
        return true;
      }
      else
      {
        // Reached only when none of the three sequences starts at the cursor, so the text token is
        // at least one character long.
        ExtractTextToken();
        return true;
      }
    }

    public void Reset()
    {
      _currentToken = null;
      _currentIndex = 0;
    }

    private void ExtractTextToken()
    {
      // Example: in "a%X%b" with the cursor at 0, the head is at 1, so the length is 1 and the
      // token is "a".
      int tokenLength = GetTextTailIndex() - _currentIndex;
      _currentToken = new TextToken(_text.Substring(_currentIndex, tokenLength));

      _currentIndex += tokenLength;
    }

    private void ExtractTemplateToken()
    {
      int templateTailIndex = GetTemplateTailIndex();
      // The name lies between the markers: in "a%X%b" with the cursor at 1, the tail is at 3, the
      // name is Substring(2, 1) = "X" and the cursor moves to 4. For "%%" the name is empty, and
      // the Token constructor rejects it.
      _currentToken = new TemplateToken(_text.Substring(_currentIndex + _marker.Head.Length, templateTailIndex - _currentIndex - _marker.Head.Length));

      _currentIndex = templateTailIndex + _marker.Tail.Length;
    }

    private void ExtractNewLineToken()
    {
      _currentToken = new NewLineToken();
      // Skips the whole Environment.NewLine sequence, whatever its length.
      _currentIndex += Constants.NewLine.Length;
    }

    private void ExtractQuotesToken()
    {
      _currentToken = new QuotesToken();
      // Skips both quote characters; QuotesToken writes back only one.
      _currentIndex += Constants.Quotes.Length;
    }

    private int GetTemplateHeadIndex()
    {
      return GetIndexByString(_marker.Head);
    }

    private int GetNewLineIndex()
    {
      return GetIndexByString(Constants.NewLine);
    }

    private int GetQuotesIndex()
    {
      return GetIndexByString(Constants.Quotes);
    }

    private int GetTemplateTailIndex()
    {
      // Searching after the head keeps a marker such as "%", used at both ends, from matching its
      // own head.
      int index = _text.IndexOf(_marker.Tail, _currentIndex + _marker.Head.Length);
      if (index < 0)
      {
        // No closing marker follows the head; the message includes the whole template text.
        throw new TemplateCorruptedException(string.Format("Template {0}{1}{0} corrupted.", Environment.NewLine, _text));
      }

      return index;
    }

    private int GetTextTailIndex()
    {
      int tailIndex = _text.Length;

      int templateHeadIndex = GetTemplateHeadIndex();
      // Found positions are never before the cursor, and on this path none is at it, so the > 0
      // test only excludes a not-found result of -1.
      if (templateHeadIndex > 0 && templateHeadIndex < tailIndex)
      {
        tailIndex = templateHeadIndex;
      }

      int newLineIndex = GetNewLineIndex();
      if (newLineIndex > 0 && newLineIndex < tailIndex)
      {
        tailIndex = newLineIndex;
      }

      int quotesIndex = GetQuotesIndex();
      if (quotesIndex > 0 && quotesIndex < tailIndex)
      {
        tailIndex = quotesIndex;
      }

      // Stays at the end of the text when none of the three sequences follows the cursor.
      return tailIndex;
    }

    private int GetIndexByString(string str)
    {
      return _text.IndexOf(str, _currentIndex);
    }
  }
}
