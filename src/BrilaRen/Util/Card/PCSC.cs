using System;
using System.Runtime.InteropServices;

namespace BrilaRen.Util.Card
{
	/// <summary>
	/// The PC/SC interop class.
	/// </summary>
	internal class PCSC
	{
		/// <summary>
		/// Interop to obtain a PC/SC context.
		/// </summary>
		[DllImport("winscard.dll")]
		public static extern int SCardEstablishContext(uint scope, [MarshalAs(UnmanagedType.AsAny)] object reserved1, [MarshalAs(UnmanagedType.AsAny)] object reserved2, ref IntPtr pcscContext);

		/// <summary>
		/// Interop to list installed readers.
		/// </summary>
		[DllImport("winscard.dll", SetLastError=true)]
		internal static extern int SCardListReaders(
			IntPtr hContext, 
			[MarshalAs(UnmanagedType.LPTStr)] string mszGroups, 
			IntPtr mszReaders, 
			out uint pcchReaders);

		/// <summary>
		/// Closes the PC/SC context.
		/// </summary>
		[DllImport("winscard.dll")]
		public static extern int SCardReleaseContext(IntPtr pcscContext);
	}
}
