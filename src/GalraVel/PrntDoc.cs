using System.Drawing.Printing;
using System.Threading;

namespace GalraVel
{
	public class PrntDoc:PrintDocument
	{
		object SavedSender;
		PrintPageEventArgs SavedE;
		Thread T;
		EventWaitHandle W1;//<=> Collect NextPage triggered
		EventWaitHandle W2;//<=> Yield PrintPage triggered
		public event PrintPagesEventHandler PrintPages;
		private void PrntDoc_BeginPrint(object sender,PrintEventArgs e)
		{
			T=new Thread(new ThreadStart(RaisePPE));
			W1=new EventWaitHandle(false,EventResetMode.AutoReset);
			W2=new EventWaitHandle(false,EventResetMode.AutoReset);
		}
		private void PrntDoc_EndPrint(object sender,PrintEventArgs e)
		{
			// A cancelled job leaves the page routine waiting in NextPage for a page that never
			// comes; its thread is ended before the wait handles are closed.
			if (T.IsAlive)
			{
				T.Abort();
				T.Join();
			}
			W1.Close();
			W2.Close();
		}
		private void PrntDoc_PrintPage(object sender,PrintPageEventArgs e)
		{
			SavedSender=sender;
			SavedE=e;
			// Signals the page routine thread that a new page's arguments are in SavedE; the first
			// page starts the thread instead.
			W2.Set();
			if (!T.IsAlive)
			{
				W2.Reset();
				T.Start();
			}
			// Blocks the print loop until the routine asks for the next page or returns.
			W1.WaitOne();
			e=SavedE;
		}
		public PrintPageEventArgs NextPage()
		{
			// Asks for another page, then waits until the print loop supplies fresh arguments.
			SavedE.HasMorePages=true;
			W1.Set();
			W2.WaitOne();
			return SavedE;
		}
		private void RaisePPE()
		{
			if (PrintPages!=null)PrintPages(SavedSender,SavedE);
			// Releases the last PrintPage wait; HasMorePages is left unset here, so printing ends.
			W1.Set();
		}
		public PrntDoc()
		{
			this.PrintPage+=new PrintPageEventHandler(PrntDoc_PrintPage);
			this.EndPrint+=new PrintEventHandler(PrntDoc_EndPrint);
			this.BeginPrint+=new PrintEventHandler(PrntDoc_BeginPrint);
		}
	}
}
