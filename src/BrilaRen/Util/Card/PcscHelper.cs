using System;
using System.Runtime.InteropServices;

namespace BrilaRen.Util.Card
{
	internal class PcscHelper
	{
		/// <summary>
		/// Lists the names of the available readers.
		/// </summary>
		/// <returns>An array of reader names.</returns>
		public static string[] ListReaders()
		{
			IntPtr pcscContext = IntPtr.Zero; // establish PC/SC context
			if (PCSC.SCardEstablishContext(PCSCScope.SCARD_SCOPE_USER, null, null, ref pcscContext) != 0)
			{
				throw new Exception("SCardEstablishContext");
			}

			// at this point we call the ListReaders method first with a null
			// pointer, to determine the number of bytes needed.
			string[] result = null;
			uint bytes=0;
			IntPtr mszReaders = IntPtr.Zero; // this is where MarshalAs saves the LPTStr, which points to a null-terminated string.
			// First call with a null buffer only reports the required size in characters.
			int listResult = PCSC.SCardListReaders(pcscContext, null, mszReaders, out bytes);
			if (listResult == 0)
			{
				// allocate memory for the buffer
				mszReaders = Marshal.AllocHGlobal((int) bytes); // the Interop.SCardListReaders gets the LPSTR from this for me.
				// this time get the reader names
				listResult = PCSC.SCardListReaders(pcscContext, null, mszReaders, out bytes);
				if (listResult == 0)
				{
					char[] readers = new char[bytes]; // the array which contains the LPTStr found at mszReaders pointer.
					int countSTR = 0;
					// this code is a bit awkward because of processing of the buffer.
					for(int start=0;start<bytes;start++)
					{
						// Each byte is widened to one char, which assumes one byte per character
						// in the returned list.
						readers[start] = (char) Marshal.ReadByte(mszReaders, start);
						if(readers[start]==0)
							countSTR++;
					}
					// The list ends with an extra terminator, so its final null does not mark a
					// reader name.
					countSTR--;// ignore last entry
					if (countSTR != 0)
					{
						result = new string[countSTR];
						char[] onereader = new char[bytes];
						int countSTR2=0;
						int i=0;
						// Stops before the final terminator; each null closes one name, e.g.
						// "A\0B\0\0" gives "A" and "B".
						for (int k = 0; k < bytes - 1; k++)
						{
							onereader[i]=readers[k];
							if (onereader[i] == 0x0)
							{
								result[countSTR2]=new string(onereader,0,i);
								countSTR2++;
								i=0;
								onereader=new char[bytes];
							}
							else
								i++;
						}
					}
				}
				Marshal.FreeHGlobal(mszReaders);
			}
			PCSC.SCardReleaseContext(pcscContext);
			// Null when listing fails or no readers are found.
			return result;
		}
	}
}
