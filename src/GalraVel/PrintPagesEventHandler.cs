using System.Drawing.Printing;

namespace GalraVel
{
	/// <summary>
	/// Handles PrntDoc.PrintPages: the handler draws the whole document, asking PrntDoc.NextPage for each further page.
	/// </summary>
	public delegate void PrintPagesEventHandler(object sender,PrintPageEventArgs e);
}
