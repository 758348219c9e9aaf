using System.Drawing.Printing;
using System.Threading;

namespace GalraVel
{
	public class PrntDoc:PrintDocument
	{
		object SavedSender;
		PrintPageEventArgs SavedE;
		Thread RoutineThread;
		EventWaitHandle PageDone;//<=> Collect NextPage triggered
		EventWaitHandle PageReady;//<=> Yield PrintPage triggered
		public event PrintPagesEventHandler PrintPages;
		private void PrntDoc_BeginPrint(object sender,PrintEventArgs e)
		{
			RoutineThread=new Thread(new ThreadStart(RaisePrintPages));
			PageDone=new EventWaitHandle(false,EventResetMode.AutoReset);
			PageReady=new EventWaitHandle(false,EventResetMode.AutoReset);
		}
		private void PrntDoc_EndPrint(object sender,PrintEventArgs e)
		{
			// A cancelled job leaves the page routine waiting in NextPage for a page that never
			// comes; its thread is ended before the wait handles are closed.
			if (RoutineThread.IsAlive)
			{
				RoutineThread.Abort();
				RoutineThread.Join();
			}
			PageDone.Close();
			PageReady.Close();
		}
		private void PrntDoc_PrintPage(object sender,PrintPageEventArgs e)
		{
			SavedSender=sender;
			SavedE=e;
			// Signals the page routine thread that a new page's arguments are in SavedE; the first
			// page starts the thread instead.
			PageReady.Set();
			if (!RoutineThread.IsAlive)
			{
				PageReady.Reset();
				RoutineThread.Start();
			}
			// Blocks the print loop until the routine asks for the next page or returns.
			PageDone.WaitOne();
			e=SavedE;
		}
		public PrintPageEventArgs NextPage()
		{
			// Asks for another page, then waits until the print loop supplies fresh arguments.
			SavedE.HasMorePages=true;
			PageDone.Set();
			PageReady.WaitOne();
			return SavedE;
		}
		private void RaisePrintPages()
		{
			if (PrintPages!=null)PrintPages(SavedSender,SavedE);
			// Releases the last PrintPage wait; HasMorePages is left unset here, so printing ends.
			PageDone.Set();
		}
		public PrntDoc()
		{
			this.PrintPage+=new PrintPageEventHandler(PrntDoc_PrintPage);
			this.EndPrint+=new PrintEventHandler(PrntDoc_EndPrint);
			this.BeginPrint+=new PrintEventHandler(PrntDoc_BeginPrint);
		}
	}
}
