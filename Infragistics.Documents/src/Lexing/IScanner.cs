using System.Collections.Generic;

namespace Infragistics.Documents.Lexing
{
	/// <summary>
	/// Represents the interface for a class which can read though text using an
	/// enumerator.
	/// </summary>
	/// <typeparam name="T"></typeparam>
	internal interface IScanner<T> : IEnumerator<T>
	{
		/// <summary>
		/// Gets a value indicating whether the enumerator has a current value. Since scanners
		/// do not allow multiples position to have the same value (i.e. a zero length token) 
		/// this will always be true until they're exhauseted.
		/// </summary>
		bool HasCurrent { get; }

		/// <summary>
		/// Gets the length of the text which was scanned. Taking into account the NewContentLength
		/// and StartPosition.
		/// </summary>
		int Length { get; }

		/// <summary>
		/// Gets the length of the text which is new as a result of the reparsing of an incremental change.
		/// </summary>
		int NewContentLength { get; }

		/// <summary>
		/// Gets the postion in the input where the new content available via the current object begins.
		/// </summary>
		int NewContentStartPosition { get; }

		/// <summary>
		/// Gets the position of the last object returned by the enumerator.
		/// </summary>
		int Position { get; }

		/// <summary>
		/// Gets the default start position. You can change the start position by using the MoveTo method.
		/// </summary>
		int StartPosition { get; }

		/// <summary>
		/// Gets all the text which is currently be scanned. Taking into account the StartPosition and Lenght
		/// properties.
		/// </summary>
		string GetAllText();

		/// <summary>
		/// Moves the current read posiion to the specified position.
		/// </summary>
		/// <param name="position"></param>
		void MoveTo(int position);
	}
}
