/*
 * Copies one stream into another in chunks and can stop partway when a progress callback asks. It
 * also re-encodes a stream's text by reading everything into a string and writing it into a new
 * MemoryStream. CarryAll runs the stoppable copy with a predicate that is not expected to stop it,
 * so a false result there is reported as a contract violation. The text helpers wrap the stream in
 * NotDisposableStream before handing it to StreamReader or StreamWriter, because disposing those
 * would otherwise dispose the stream they wrap.
 */
using System;
using System.IO;
using System.Text;
using Enterprise.Common.Helpers;

namespace Enterprise.Common
{
	public static class StreamExtensions
	{
		public static void CarryAll(this Stream source, Stream destination)
		{
			// Functions.GetFalse is passed as the stop predicate, so the copy should reach the
			// end; a false return throws ContractViolationException.
			Guard.CheckTrue(source.StoppableCarryAll(destination, Functions.GetFalse<long>),
				() => new ContractViolationException("StoppableCarryAll() behaved unexpectedly"));
		}

		public static bool StoppableCarryAll(this Stream source, Stream destination,
			Func<long, bool> shouldStopForProgress)
		{
			var buffer = ByteBuffer.CreateBuffer();
			long totalReadSoFar = 0;

			for (;;)
			{
				int nextReadLength = source.Read(buffer, 0, buffer.Length);
				// Read returns 0 at end of stream, which ends the copy with a true result.
				if (nextReadLength <= 0) break;

				totalReadSoFar += nextReadLength;
				// The predicate sees the running total including the chunk just read, before that
				// chunk is written. For example, reads of 100 and then 50 bytes call it with 100
				// and then 150; stopping at 150 leaves only the first 100 bytes in destination.
				if (shouldStopForProgress(totalReadSoFar))
				{
					return false;
				}
				destination.Write(buffer, 0, nextReadLength);
			}

			return true;
		}

		public static void SetStreamToProcessingSuitableState(this Stream stream)
		{
			stream.Position = 0;
		}

		public static Stream ChangeEncoding(this Stream stream, Encoding streamEncoding, Encoding destinationStreamEncoding)
		{
			var tempStream = new MemoryStream();
			// Decoding starts at the source's current position and leaves the source at its end;
			// the result is a separate MemoryStream that holds the text in the new encoding.
			return tempStream.WriteString(destinationStreamEncoding, stream.ConvertToString(streamEncoding));
		}

		public static string ConvertToString(this Stream stream, Encoding streamEncoding)
		{
			using (var reader = new StreamReader(new NotDisposableStream(stream), streamEncoding))
			{
				return reader.ReadToEnd();
			}
		}

		private static Stream WriteString(this Stream stream, Encoding streamEncoding, string text)
		{
			using (var writer = new StreamWriter(new NotDisposableStream(stream), streamEncoding))
			{
				writer.Write(text);
			}
			stream.Flush();
			// Rewinds so the caller reads the re-encoded text from its first byte.
			stream.Position = 0;

			return stream;
		}
	}
}
