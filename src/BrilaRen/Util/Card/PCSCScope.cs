namespace BrilaRen.Util.Card
{
	/// <summary>
	/// Scope values passed to SCardEstablishContext; only SCARD_SCOPE_USER is used here.
	/// </summary>
	internal class PCSCScope
	{
		public PCSCScope()
		{
		}

		/// <summary>
		/// SCARD_SCOPE_USER
		/// </summary>
		public static uint SCARD_SCOPE_USER=0;
		/// <summary>
		/// SCARD_SCOPE_TERMINAL
		/// </summary>
		public static uint SCARD_SCOPE_TERMINAL=1;
		/// <summary>
		/// SCARD_SCOPE_SYSTEM
		/// </summary>
		public static uint SCARD_SCOPE_SYSTEM=2;
	}
}
