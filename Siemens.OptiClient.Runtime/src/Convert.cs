using System.Collections.Generic;
using System.Text;

namespace Siemens.OptiClient.Runtime
{
	public static class Convert
	{
		/// <summary>
		/// Codiert die als String übergebenen Bytes.
		/// 
		/// Verfahren:
		/// - A..Z,0..9 und _ werden unverändert übernommen
		/// - alles andere wird XBB-, wobei BB das Byte als zwei Zeichen in Hex-Darstellung ist
		/// Parameter:
		/// - sIn: Zu codierenden String.
		/// Rückgabewert: Der kodierte String
		/// </summary>
		public static string Encode(string sIn)
		{
			// Null and empty input both give null, not an empty string.
			List<byte> byteListOutput = new List<byte>();
			if ((sIn == null) || (sIn.Length == 0)) return null;

			// Bytes (voneinander unabhängig) in hexadezimale ASCII-Zeichenfolgen kodieren,
			// wenn die Eingabe nicht A..Z,0..9,_ ist.

			for (int i = 0; i < sIn.Length; i++)
			{
				// One UTF-16 unit at a time: a surrogate half alone cannot be encoded, so
				// characters outside the basic plane do not survive the round trip.
				string sNextChar = sIn.Substring(i, 1);
				byte[] abyte = Encoding.UTF8.GetBytes(sNextChar);

				if (abyte != null)
				{
					// Only upper-case letters, digits and underscore pass through; lower case is
					// escaped, e.g. "a" gives "X61-" and "ä" gives "XC3A4-".
					if (abyte.Length == 1)
					{
						byte byteChar = abyte[0];
						if (((byteChar >= 0x30) && (byteChar <= 0x39)) ||
							((byteChar >= 0x41) && (byteChar <= 0x5A)) ||
							(byteChar == 0x5F))
						{
							// Zeichen 0..9,A..Z,_ übernehmen
							byteListOutput.Add(byteChar);
						}
						else
							// andere Zeichen codieren
							byteListOutput.AddRange(EncodeChar(abyte));
					}
					else
						byteListOutput.AddRange(EncodeChar(abyte));
				}
			}

			// Every output byte is ASCII, so this conversion loses nothing.
			return Encoding.ASCII.GetString(byteListOutput.ToArray());
		}


		private static byte[] EncodeChar(byte[] abyteChar)
		{
			// Zeichen gegeben in Bytes.
			// Verfahren: 
			// - XBB-, BB als Hex-String für Byte
			List<byte> byteOut = new List<byte>();
			byteOut.Add( (byte)('X') );
			foreach( byte byteNext in abyteChar )
				byteOut.AddRange( Encoding.UTF8.GetBytes( byteNext.ToString("X2") ) );
			byteOut.Add( (byte)('-') );
			return byteOut.ToArray();
		}


		/// <summary>
		/// Dekodiert die als String übergebenen Bytes.
		/// 
		/// Verfahren:
		/// - Zeichen außerhalb von X...- werden unverändert übernommen
		/// - XBB- wird BB in Bytes dec., wobei BB als zweistelliger Hex-String ausgewertet wird
		/// Parameter:
		/// - sIn: Der zu dekodierende String
		/// Rückgabewert: Der dekodierte String
		/// </summary>
		public static string Decode(string sIn)
		{
			List<byte> byteOut = new List<byte>();
			List<byte> byteLast = new List<byte>();

			// Bytes von hinten dekodieren

			byte[] abyte = Encoding.ASCII.GetBytes(sIn);

			bool bIsHex = false;

			// Scans backwards so a "-" opens an escape and the preceding "X" closes it; a plain
			// "X" or "-" in the input would be misread, which is why Encode escapes them.
			for (int i = abyte.Length - 1; i >= 0; i--)
			{
				byte byteChar = abyte[i];

				if (bIsHex)
				{
					if (byteChar == (byte)('X'))
					{
						// Hex-Code beendet. Bytes decodieren und an den Output anstellen.
						byteOut.InsertRange(0, DecodeChar(byteLast.ToArray()));
						byteLast.Clear();
						bIsHex = false;
					}
					else
					{
						// Hex-Code vertiefen
						byteLast.Insert(0, abyte[i]);
					}
				}
				else
				{
					// A "-" with no matching "X" before it swallows the rest of the leading text.
					if (byteChar == (byte)('-'))
					{
						byteLast.Clear();
						bIsHex = true;
					}
					else
						byteOut.Insert(0, abyte[i]);
				}
			}

			return Encoding.UTF8.GetString(byteOut.ToArray());
		}


		private static byte[] DecodeChar(byte[] abyteChar)
		{
			// Angenommen: Bytes codieren in hex-ASCII ein oder mehrere Zeichen
			// Jedes Zweierpaar mit BS = BSw + BSh * 16 wird dekodiert, wobei BSh = Hex zu Dez.("0...F")

			List<byte> byteOut = new List<byte>();
			bool bOpen = false;
			byte byteTemp = 0; // aktuell zu bildendes Byte

			foreach (byte byteCurrent in abyteChar)
			{
				if (bOpen)
				{
					// Second digit of the pair completes the byte, e.g. "C3" gives 12*16+3 = 195.
					byteTemp += CharToByte(byteCurrent);
					byteOut.Add(byteTemp);
					bOpen = false;
				}
				else
				{
					// An odd trailing digit is dropped because the pair never closes.
					byteTemp = (byte)(CharToByte(byteCurrent) * 16);
					bOpen = true;
				}
			}
			return byteOut.ToArray();
		}

		/// <summary>
		/// Konvertiert ein Zeichen im ASCII-Code in ein Byte (m.a.W. 0x30 in 0 usw. und 0x41 in 10 usw.)
		/// </summary>
		private static byte CharToByte(byte byteChar)
		{
			if ((byteChar >= (byte)('0')) && (byteChar <= (byte)('9'))) return (byte)(byteChar - (byte)('0'));
			if ((byteChar >= (byte)('A')) && (byteChar <= (byte)('F'))) return (byte)(byteChar + 10 - (byte)('A'));
			// Anything other than 0-9 and A-F counts as 0, so lower-case hex decodes wrongly.
			return (0);
		}
	}
}
