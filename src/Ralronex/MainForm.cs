/*
 * Implements the main window of a desktop reader for two kinds of smart-card documents, named OL
 * and WL here. A click on the read button probes the selected PC/SC reader to find out which kind
 * of card is present. It then builds the matching details control and starts a background worker.
 * The worker reads five data blocks and passes each one to the UI thread with Invoke, where
 * AllData fills the controls. It then verifies each block's signature and shows a per-block status
 * icon and an overall verdict. The last reader and printer choices are kept in application
 * settings and saved when the window closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Windows.Forms;
using BrilaRen.Util.Card;
using nstwcsOL;
using nstwcsWL;
using Unclassified.UI;
using System.Runtime.InteropServices;
using Ralronex.Properties;
using wyDay.Controls;

namespace Ralronex
{
    public class MainForm : Form
    {
        /// <summary>
        /// Holds either an OLDetails or a WLDetails control, and is rebuilt on every read. Print,
        /// the worker and the UpdateXXDetails overloads cast it to pick the document kind, so it
        /// must match the IsOLDocument result passed to the worker.
        /// </summary>
        public UserControl BasicDetails;
        /// <summary>
        /// Collects the data of the current card for display and printing. It is replaced on each
        /// read so blocks from an earlier card are never mixed in.
        /// </summary>
        private AllData AllData;
        /// <summary>
        /// Splitter position stored as a fraction of the container width, not in pixels, so a
        /// double-click can restore the same proportion after a resize.
        /// </summary>
        private double OriginalSplitterDistance;
        private SystemMenu systemMenu;

        private IContainer components;
        private Button buttonRead;
        private BackgroundWorker backgroundWorkerCardRead;
        private TabControl tabControlData;
        private ComboBox comboBoxReaders;
        private ToolTip toolTip;
        private SplitContainer splitContainerMain;
        private SplitButton buttonPrint;
        private Label labelReadPrompt;
        private ContextMenuStrip contextMenuStripPrint;
        private ToolStripMenuItem toolStripMenuItemSelectPrint;

        public MainForm()
        {
            InitializeComponent();

            // Both hooks route failures into ShowException, which shows the whole inner-exception
            // chain in one message box.
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
            Application.ThreadException += Application_ThreadException;

            // If no readers are found, the combo box stays empty, and buttonRead_Click then tells
            // the user to attach a reader and restart.
            var readers = PcscHelper.ListReaders();
            if (readers != null)
            {
                comboBoxReaders.Items.AddRange(readers);
            }
            // Restores the reader saved on the last close; if that name is not among the listed
            // readers, nothing is selected.
            comboBoxReaders.SelectedItem = Settings.Default.SelectedReader;

            // Uses the designer size as the minimum so the fixed-position controls never overlap.
            MinimumSize = Size;
            // With the designer values 506 / 1028 this is about 0.49; if the container later has a
            // width of 1200, a double-click sets the splitter to 590.
            OriginalSplitterDistance = (double)splitContainerMain.SplitterDistance / splitContainerMain.Width;

            systemMenu = new SystemMenu(this);
            systemMenu.AddCommand("O &aplikaciji...", OnSysMenuAbout, true);
        }

        void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            ShowException((Exception)e.ExceptionObject);
        }

        void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            ShowException(e.Exception);
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // An empty selection is not written, so closing without a reader keeps the name saved
            // earlier; Save also stores the printer name that Print updates.
            var readerName = (string)comboBoxReaders.SelectedItem;
            if (!string.IsNullOrEmpty(readerName))
            {
                Settings.Default.SelectedReader = readerName;
            }
            Settings.Default.Save();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Keys 1 to 9 select tabs 0 to 8, e.g. key 3 gives index 2. The key is consumed even
            // when that tab does not exist, so a 3 with only two tabs does nothing.
            if (keyData >= Keys.D1 && keyData <= Keys.D9)
            {
                var index = (int)(keyData - Keys.D1);
                if (index < tabControlData.TabCount)
                {
                    tabControlData.SelectedIndex = index;
                }
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void WndProc(ref Message msg)
        {
            // Default processing runs first, then every message is offered to the system menu
            // helper so the added About command can react to it.
            base.WndProc(ref msg);
            systemMenu.HandleMessage(ref msg);
        }

        private void OnSysMenuAbout()
        {
            var aboutForm = new AboutForm();
            aboutForm.ShowDialog();
        }

        private string GetExceptionText(Exception ex)
        {
            // Walks the InnerException chain outward to inward and adds one paragraph per level. A
            // null exception yields "", which ShowException treats as nothing to show.
            var result = "";
            while (ex != null)
            {
                var comException = ex as COMException;
                var showExceptionStackTrace = false;
                if (comException != null)
                {
                    // COM failures also show the HRESULT in hex; an ErrorCode of -2147467259
                    // formats as 80004005.
                    result += string.Format("Greška prilikom COM poziva: {0}, hr={1:X}\n\n",
                        showExceptionStackTrace ? comException.ToString() : comException.Message,
                        comException.ErrorCode);
                }
                else
                {
                    result += string.Format("Greška u radu: {0}\n\n",
                    showExceptionStackTrace ? ex.ToString() : ex.Message);
                }
                ex = ex.InnerException;
            }
            return result;
        }

        private void ShowException(Exception ex)
        {
            var detailErrorText = GetExceptionText(ex);
            // Returns without a box on an empty text, which is the normal case when the worker
            // ends without an error.
            if (detailErrorText != "")
            {
                MessageBox.Show(this, detailErrorText, "Greška", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Probes the card by first initialising it through the OL library and then through the WL
        /// one. Each attempt releases the card in its finally block, even after a successful
        /// return. If both fail, it throws with the message of the WL attempt only.
        /// </summary>
        bool IsOLDocument(string readerName)
        {
            string exceptionMessage;
            var olDocRead = new nstwcsOL.DocReadServiceClass();
            try
            {
                olDocRead.InitCard(readerName, 4);
                return true;
            }
            catch (Exception ex)
            {
                exceptionMessage = ex.Message;
            }
            finally
            {
                olDocRead.ReleaseCard();
            }
            var wlDocRead = new nstwcsWL.DocReadServiceClass();
            try
            {
                wlDocRead.InitCard(readerName, 3);
                return false;
            }
            catch (Exception ex)
            {
                exceptionMessage = ex.Message;
            }
            finally
            {
                wlDocRead.ReleaseCard();
            }
            throw new Exception("Dokument nije ni oružani list ni dozvola za nošenje oružja. " + exceptionMessage);
        }

        private void buttonRead_Click(object sender, EventArgs e)
        {
            var button = sender as Button;
            // The IsBusy check prevents a second read from starting while the worker still uses
            // the card and AllButtons.
            if (button == null || backgroundWorkerCardRead.IsBusy)
            {
                return;
            }
            // Text is used rather than SelectedItem; with a drop-down-list style it equals the
            // selected reader name, or "" if none is selected.
            var readerName = comboBoxReaders.Text;
            if (readerName == "")
            {
                if (comboBoxReaders.Items.Count == 0)
                {
                    MessageBox.Show("U sistemu nema priključenih čitača kartica. Priključite čitač i restartujte aplikaciju.");
                }
                else
                {
                    MessageBox.Show("Odaberite čitač kartica kojim će aplikacija da čita kartice.");
                }
                return;
            }

            // Runs synchronously on the UI thread before any old content is removed, so a failed
            // probe leaves the previous card's data on screen.
            var isOLDocument = IsOLDocument(readerName);

            // Old controls are disposed explicitly because clearing a control collection only
            // removes them. The Panel1 clear also removes the initial read prompt label.
            BasicDetails?.Dispose();
            foreach (var tabPage in tabControlData.TabPages.Cast<TabPage>().ToArray())
            {
                tabPage.Dispose();
            }
            splitContainerMain.Panel1.Controls.Clear();
            tabControlData.TabPages.Clear();

            AllData = new AllData();
            // Replaced together with BasicDetails because the registered buttons belong to the new
            // details control; old entries would point at disposed buttons.
            AllButtons = new Dictionary<BlockId, VerificationResultData>();

            // Both branches register the same five block IDs. The overall verdict later requires a
            // signer certificate for each registered entry, so a block left out here would not
            // count.
            if (isOLDocument)
            {
                var olDetails = new OLDetails();
                RegisterButton(BlockId.AlphanumDoc, olDetails.buttonAlphanumDocVerificationResult, "podataka o dokumentu");
                RegisterButton(BlockId.AlphanumPersFx, olDetails.buttonAlphanumPersFxVerificationResult, "osnovnih podataka o vlasniku");
                RegisterButton(BlockId.ResidenceVx, olDetails.buttonResidenceVxVerificationResult, "podataka o prebivalištu");
                RegisterButton(BlockId.WeaponDataVx, olDetails.buttonWeaponDataVxVerificationResult, "podataka o oružju");
                RegisterButton(BlockId.Photo, olDetails.buttonPhotoVerificationResult, "slike vlasnika");
                BasicDetails = olDetails;
            }
            else
            {
                var wlDetails = new WLDetails();
                RegisterButton(BlockId.AlphanumDoc, wlDetails.buttonAlphanumDocVerificationResult, "podataka o dokumentu");
                RegisterButton(BlockId.AlphanumPersFx, wlDetails.buttonAlphanumPersFxVerificationResult, "osnovnih podataka o vlasniku");
                RegisterButton(BlockId.ResidenceVx, wlDetails.buttonResidenceVxVerificationResult, "podataka o prebivalištu");
                RegisterButton(BlockId.WeaponDataVx, wlDetails.buttonWeaponDataVxVerificationResult, "podataka o oružju");
                RegisterButton(BlockId.Photo, wlDetails.buttonPhotoVerificationResult, "slike vlasnika");
                BasicDetails = wlDetails;
            }
            BasicDetails.Dock = DockStyle.Fill;
            splitContainerMain.Panel1.Controls.Add(BasicDetails);
            // Printing stays off until the worker has read all five blocks.
            buttonPrint.Enabled = false;

            backgroundWorkerCardRead.RunWorkerAsync(new ReadParams { IsOLDocument = isOLDocument, ReaderName = readerName });
        }

        void splitContainerMain_DoubleClick(object sender, EventArgs e)
        {
            splitContainerMain.SplitterDistance = (int)(OriginalSplitterDistance * splitContainerMain.Width);
        }

        void toolStripMenuItemSelectPrint_Click(object sender, EventArgs e)
        {
            Print(true);
        }

        void buttonPrint_Click(object sender, EventArgs e)
        {
            Print(false);
        }

        /// <summary>
        /// showDialog comes from the split menu item (true) or the button itself (false). The
        /// printer that PrintProcessor ends up with is written back to settings, so a choice made
        /// in the dialog becomes the default for later prints.
        /// </summary>
        private void Print(bool showDialog)
        {
            var printProcessor = new PrintProcessor();

            printProcessor.PrinterName = Settings.Default.PrinterName;

            // The document kind is taken from the type of BasicDetails; before any read it is
            // neither type, and this throws.
            if (BasicDetails is OLDetails)
            {
                printProcessor.Print(true, AllData, showDialog);
            }
            else if (BasicDetails is WLDetails)
            {
                printProcessor.Print(false, AllData, showDialog);
            }
            else
            {
                throw new Exception("Unknown document type");
            }

            Settings.Default.PrinterName = printProcessor.PrinterName;
        }

        private Dictionary<BlockId, VerificationResultData> AllButtons = new Dictionary<BlockId, VerificationResultData>();

        /// <summary>
        /// The BlockId stored in Tag lets the shared click handlers find this entry. A repeated ID
        /// replaces the earlier entry.
        /// </summary>
        private void RegisterButton(BlockId blockId, Button button, string moniker)
        {
            button.Tag = blockId;
            AllButtons[blockId] = new VerificationResultData(button, moniker);
        }

        private class ReadParams
        {
            public bool IsOLDocument;
            public string ReaderName;
        }

        /// <summary>
        /// State of one block's verification. SignerCertificate is set only after a successful
        /// chain build, and DetailedText only on failure, so a null certificate means the block is
        /// not verified.
        /// </summary>
        private class VerificationResultData
        {
            public Button Button;
            public string Moniker;
            public string DetailedText;
            public X509Certificate2 SignerCertificate;

            public VerificationResultData(Button button, string moniker)
            {
                Moniker = moniker;
                Button = button;
            }
        }

        /// <summary>
        /// Typed delegates for Control.Invoke; the delegate type chooses which UpdateOLDetails or
        /// UpdateWLDetails overload is bound.
        /// </summary>
        public delegate void UpdateWLAlphanumDocHandler(WLAlphanumDoc alphanumDoc);
        public delegate void UpdateWLAlphanumPersFxHandler(WLAlphanumPersFx alphanumPersFx);
        public delegate void UpdateWLPhotoHandler(WLPhoto photo);
        public delegate void UpdateWLResidenceVxHandler(WLResidenceVx residenceVx);
        public delegate void UpdateWLWeaponDataVxHandler(WLWeaponDataVx weaponDataVx);

        public delegate void UpdateOLAlphanumDocHandler(OLAlphanumDoc alphanumDoc);
        public delegate void UpdateOLAlphanumPersFxHandler(OLAlphanumPersFx alphanumPersFx);
        public delegate void UpdateOLPhotoHandler(OLPhoto photo);
        public delegate void UpdateOLResidenceVxHandler(OLResidenceVx residenceVx);
        public delegate void UpdateOLWeaponDataVxHandler(OLWeaponDataVx weaponDataVx);

        public delegate void UpdateVerificationErrorHandler(BlockId blockId, Exception exception);
        public delegate void UpdateVerificationSuccessHandler(BlockId blockId, Array documentSignerCertificate);

        /// <summary>
        /// Runs on the worker thread. Every UI change goes through Invoke, which blocks until the
        /// UI thread has applied it, so blocks appear in read order. An exception from InitCard or
        /// a Read call ends the whole read and reaches RunWorkerCompleted as e.Error; the finally
        /// block still releases the card.
        /// </summary>
        private void backgroundWorkerCardRead_DoWork(object sender, DoWorkEventArgs e)
        {
            var readParams = (ReadParams)e.Argument;
            if (readParams.IsOLDocument)
            {
                var docRead = new nstwcsOL.DocReadServiceClass();
                try
                {
                    docRead.InitCard(readParams.ReaderName, 4);

                    var olAlphanumDoc = docRead.ReadOLAlphanumDocBlock();
                    splitContainerMain.Invoke(new UpdateOLAlphanumDocHandler(UpdateOLDetails), olAlphanumDoc);

                    var olAlphanumPersFx = docRead.ReadOLAlphanumPersFxBlock();
                    splitContainerMain.Invoke(new UpdateOLAlphanumPersFxHandler(UpdateOLDetails), olAlphanumPersFx);

                    var olResidenceVx = docRead.ReadOLResidenceVxBlock();
                    splitContainerMain.Invoke(new UpdateOLResidenceVxHandler(UpdateOLDetails), olResidenceVx);

                    var olWeaponDataVx = docRead.ReadOLWeaponDataVxBlock();
                    splitContainerMain.Invoke(new UpdateOLWeaponDataVxHandler(UpdateOLDetails), olWeaponDataVx);

                    var olPhoto = docRead.ReadOLPhotoBlock();
                    splitContainerMain.Invoke(new UpdateOLPhotoHandler(UpdateOLDetails), olPhoto);

                    // Enabled once all blocks are read, before verification, so printing does not
                    // wait on signature checks.
                    buttonPrint.Invoke((Action)(() => buttonPrint.Enabled = true));

                    // Each verification catches its own exceptions, so one failed block still lets
                    // the rest be checked and shown.
                    ReportVerificationResults(BlockId.AlphanumDoc, () => docRead.VerifyOLAlphanumDocBlock());
                    ReportVerificationResults(BlockId.AlphanumPersFx, () => docRead.VerifyOLAlphanumPersFxBlock());
                    ReportVerificationResults(BlockId.ResidenceVx, () => docRead.VerifyOLResidenceVxBlock());
                    ReportVerificationResults(BlockId.WeaponDataVx, () => docRead.VerifyOLWeaponDataVxBlock());
                    ReportVerificationResults(BlockId.Photo, () => docRead.VerifyOLPhotoBlock());

                    var form = (OLDetails)BasicDetails;
                    form.Invoke((Action)(() =>
                    {
                        // Evaluated inside Invoke, after the earlier synchronous Invokes have set
                        // every certificate; a single block with a failed chain or an exception
                        // gives the red verdict.
                        var allOk = AllButtons.All(x => x.Value.SignerCertificate != null);
                        form.labelVerificationResult.Text = allOk ? "VERIFIKOVAN" : "NIJE VERIFIKOVAN";
                        form.labelVerificationResult.ForeColor = allOk ? Color.Green : Color.DarkRed;
                    }));
                }
                finally
                {
                    docRead.ReleaseCard();
                }
            }
            else
            {
                var docRead = new nstwcsWL.DocReadServiceClass();
                try
                {
                    // Same sequence as the OL branch, using the WL library and its block readers.
                    docRead.InitCard(readParams.ReaderName, 3);

                    var wlAlphanumDoc = docRead.ReadWLAlphanumDocBlock();
                    splitContainerMain.Invoke(new UpdateWLAlphanumDocHandler(UpdateWLDetails), wlAlphanumDoc);

                    var wlAlphanumPersFx = docRead.ReadWLAlphanumPersFxBlock();
                    splitContainerMain.Invoke(new UpdateWLAlphanumPersFxHandler(UpdateWLDetails), wlAlphanumPersFx);

                    var wlResidenceVx = docRead.ReadWLResidenceVxBlock();
                    splitContainerMain.Invoke(new UpdateWLResidenceVxHandler(UpdateWLDetails), wlResidenceVx);

                    var wlWeaponDataVx = docRead.ReadWLWeaponDataVxBlock();
                    splitContainerMain.Invoke(new UpdateWLWeaponDataVxHandler(UpdateWLDetails), wlWeaponDataVx);

                    var wlPhoto = docRead.ReadWLPhotoBlock();
                    splitContainerMain.Invoke(new UpdateWLPhotoHandler(UpdateWLDetails), wlPhoto);

                    buttonPrint.Invoke((Action)(() => buttonPrint.Enabled = true));

                    ReportVerificationResults(BlockId.AlphanumDoc, () => docRead.VerifyWLAlphanumDocBlock());
                    ReportVerificationResults(BlockId.AlphanumPersFx, () => docRead.VerifyWLAlphanumPersFxBlock());
                    ReportVerificationResults(BlockId.ResidenceVx, () => docRead.VerifyWLResidenceVxBlock());
                    ReportVerificationResults(BlockId.WeaponDataVx, () => docRead.VerifyWLWeaponDataVxBlock());
                    ReportVerificationResults(BlockId.Photo, () => docRead.VerifyWLPhotoBlock());

                    var form = (WLDetails)BasicDetails;
                    form.Invoke((Action)(() =>
                    {
                        // Same all-blocks rule as the OL branch.
                        var allOk = AllButtons.All(x => x.Value.SignerCertificate != null);
                        form.labelVerificationResult.Text = allOk ? "VERIFIKOVAN" : "NIJE VERIFIKOVAN";
                        form.labelVerificationResult.ForeColor = allOk ? Color.Green : Color.DarkRed;
                    }));
                }
                finally
                {
                    docRead.ReleaseCard();
                }
            }
        }

        /// <summary>
        /// verify returns the signer certificate as an Array; success and failure are passed to the
        /// UI thread separately for this block.
        /// </summary>
        private void ReportVerificationResults(BlockId blockId, Func<Array> verify)
        {
            try
            {
                var documentSignerCertificate = verify();
                splitContainerMain.Invoke(new UpdateVerificationSuccessHandler(UpdateVerificationSuccessDetails), blockId, documentSignerCertificate);
            }
            catch (Exception ex)
            {
                splitContainerMain.Invoke(new UpdateVerificationErrorHandler(UpdateVerificationErrorDetails), blockId, ex);
            }
        }

        private void backgroundWorkerCardRead_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // e.Error is null after a clean run, and ShowException then shows nothing.
            ShowException(e.Error);
        }

        private void ButtonShowCertificate_Click(object sender, EventArgs e)
        {
            var result = AllButtons[(BlockId)((Control)sender).Tag];
            // The form's handle makes the certificate dialog owned by this window.
            X509Certificate2UI.DisplayCertificate(result.SignerCertificate, Handle);
        }

        private void ButtonShowText_Click(object sender, EventArgs e)
        {
            var result = AllButtons[(BlockId)((Control)sender).Tag];
            MessageBox.Show(result.DetailedText);
        }

        private void UpdateVerificationSuccessDetails(BlockId blockId, Array documentSignerCertificate)
        {
            // The Array from the card library is cast to byte[] here, so any other element type
            // would throw on the UI thread.
            var certificate = new X509Certificate2((byte[])documentSignerCertificate);

            var chain = new X509Chain();
            // Revocation is not checked, so the result depends only on building a chain to a
            // trusted root, and the check needs no network access.
            chain.ChainPolicy.RevocationMode = X509RevocationMode.NoCheck;

            var verifyResult = AllButtons[blockId];
            // A successful build makes the icon open the certificate. A failed build makes it show
            // the collected chain errors instead. Handlers are attached once per read because each
            // read creates new buttons.
            if (chain.Build(certificate))
            {
                verifyResult.SignerCertificate = certificate;
                verifyResult.Button.Image = Resources.Block_status_ok;
                verifyResult.Button.Cursor = Cursors.Hand;
                verifyResult.Button.Click += ButtonShowCertificate_Click;
                toolTip.SetToolTip(verifyResult.Button, string.Format("Blok {0} je uspešno verifikovan. Kliknite na simbol za pregled sertifikata potpisnika bloka.", verifyResult.Moniker));
            }
            else
            {
                var text = "";
                // One paragraph per chain element, separated by blank lines; the status strings
                // within an element are joined with no separator.
                foreach (var chainElement in chain.ChainElements)
                {
                    if (!string.IsNullOrEmpty(text)) text += "\r\n\r\n";
                    if (chainElement.ChainElementStatus != null)
                    {
                        text += string.Format("Za sertifikat vlasnika {0} postoje sledeće greške: ", chainElement.Certificate.Subject);
                        text += string.Join("", chainElement.ChainElementStatus.Select(x => x.StatusInformation).ToArray());
                    }
                }
                verifyResult.DetailedText = text;
                verifyResult.Button.Image = Resources.Block_status_warning;
                verifyResult.Button.Cursor = Cursors.Hand;
                verifyResult.Button.Click += ButtonShowText_Click;
                toolTip.SetToolTip(verifyResult.Button, string.Format("Blok {0} nije verifikovan. Kliknite na simbol za više informacija.", verifyResult.Moniker));
            }
        }

        private void UpdateVerificationErrorDetails(BlockId blockId, Exception exception)
        {
            var result = AllButtons[blockId];
            // SignerCertificate stays null, so this block counts as not verified in the overall
            // verdict.
            result.DetailedText = GetExceptionText(exception);
            result.Button.Image = Resources.Block_status_error;
            result.Button.Cursor = Cursors.Hand;
            result.Button.Click += ButtonShowText_Click;
            toolTip.SetToolTip(result.Button, string.Format("Blok {0} nije verifikovan. Kliknite na simbol za detaljan opis greške.", result.Moniker));
        }

        /// <summary>
        /// Each overload hands one block to AllData together with the current details control.
        /// AllData both fills the control and keeps the data for Print.
        /// </summary>
        private void UpdateOLDetails(OLAlphanumDoc alphanumDoc)
        {
            AllData.Add((OLDetails)BasicDetails, alphanumDoc);
        }

        private void UpdateOLDetails(OLAlphanumPersFx alphanumPersFx)
        {
            AllData.Add((OLDetails)BasicDetails, alphanumPersFx);
        }

        private void UpdateOLDetails(OLResidenceVx residenceVx)
        {
            AllData.Add((OLDetails)BasicDetails, residenceVx);
        }

        private void UpdateOLDetails(OLWeaponDataVx weaponDataVx)
        {
            // Only the weapon-data overloads also give AllData the tab control.
            AllData.Add((OLDetails)BasicDetails, tabControlData, weaponDataVx);
        }

        private void UpdateOLDetails(OLPhoto photo)
        {
            AllData.Add((OLDetails)BasicDetails, photo);
        }

        private void UpdateWLDetails(WLAlphanumDoc alphanumDoc)
        {
            AllData.Add((WLDetails)BasicDetails, alphanumDoc);
        }

        private void UpdateWLDetails(WLAlphanumPersFx alphanumPersFx)
        {
            AllData.Add((WLDetails)BasicDetails, alphanumPersFx);
        }

        private void UpdateWLDetails(WLResidenceVx residenceVx)
        {
            AllData.Add((WLDetails)BasicDetails, residenceVx);
        }

        private void UpdateWLDetails(WLWeaponDataVx weaponDataVx)
        {
            // WL counterpart of the OL weapon-data call, passing the same tab control.
            AllData.Add((WLDetails)BasicDetails, tabControlData, weaponDataVx);
        }

        private void UpdateWLDetails(WLPhoto photo)
        {
            AllData.Add((WLDetails)BasicDetails, photo);
        }

        /// <summary>
        /// components owns the tool tip and the context menu; child controls are disposed by the
        /// base Form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The read prompt label fills Panel1 until the first read replaces it.
        /// The print button starts disabled, and its split menu offers printer selection. The
        /// worker reports no progress and cannot be cancelled; progress reaches the UI only through
        /// Invoke.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            var resources = new ComponentResourceManager(typeof(MainForm));
            this.buttonRead = new Button();
            this.backgroundWorkerCardRead = new BackgroundWorker();
            this.tabControlData = new TabControl();
            this.comboBoxReaders = new ComboBox();
            this.toolTip = new ToolTip(this.components);
            this.splitContainerMain = new SplitContainer();
            this.labelReadPrompt = new Label();
            this.contextMenuStripPrint = new ContextMenuStrip(this.components);
            this.toolStripMenuItemSelectPrint = new ToolStripMenuItem();
            this.buttonPrint = new SplitButton();
            this.splitContainerMain.Panel1.SuspendLayout();
            this.splitContainerMain.Panel2.SuspendLayout();
            this.splitContainerMain.SuspendLayout();
            this.contextMenuStripPrint.SuspendLayout();
            this.SuspendLayout();

            this.buttonRead.Location = new Point(13, 13);
            this.buttonRead.Name = "buttonRead";
            this.buttonRead.Size = new Size(128, 23);
            this.buttonRead.TabIndex = 0;
            this.buttonRead.Text = "Pročitaj &dokument";
            this.buttonRead.UseVisualStyleBackColor = true;
            this.buttonRead.Click += buttonRead_Click;

            this.backgroundWorkerCardRead.DoWork += backgroundWorkerCardRead_DoWork;
            this.backgroundWorkerCardRead.RunWorkerCompleted += backgroundWorkerCardRead_RunWorkerCompleted;

            this.tabControlData.Dock = DockStyle.Fill;
            this.tabControlData.Location = new Point(0, 0);
            this.tabControlData.Name = "tabControlData";
            this.tabControlData.SelectedIndex = 0;
            this.tabControlData.Size = new Size(518, 526);
            this.tabControlData.TabIndex = 0;

            this.comboBoxReaders.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.comboBoxReaders.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxReaders.FormattingEnabled = true;
            this.comboBoxReaders.Location = new Point(147, 14);
            this.comboBoxReaders.Name = "comboBoxReaders";
            this.comboBoxReaders.Size = new Size(293, 21);
            this.comboBoxReaders.TabIndex = 1;

            this.splitContainerMain.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.splitContainerMain.BackColor = SystemColors.ControlDark;
            this.splitContainerMain.Location = new Point(12, 42);
            this.splitContainerMain.Name = "splitContainerMain";
            this.splitContainerMain.Panel1.BackColor = SystemColors.Control;
            this.splitContainerMain.Panel1.Controls.Add(this.labelReadPrompt);
            this.splitContainerMain.Panel2.BackColor = SystemColors.Control;
            this.splitContainerMain.Panel2.Controls.Add(this.tabControlData);
            this.splitContainerMain.Size = new Size(1028, 526);
            this.splitContainerMain.SplitterDistance = 506;
            this.splitContainerMain.TabIndex = 5;
            this.splitContainerMain.DoubleClick += splitContainerMain_DoubleClick;

            this.labelReadPrompt.Dock = DockStyle.Fill;
            this.labelReadPrompt.Location = new Point(0, 0);
            this.labelReadPrompt.Name = "labelReadPrompt";
            this.labelReadPrompt.Size = new Size(506, 526);
            this.labelReadPrompt.TabIndex = 0;
            this.labelReadPrompt.Text = "Pročitajte neki dokument da biste videli podatke";
            this.labelReadPrompt.TextAlign = ContentAlignment.MiddleCenter;

            this.contextMenuStripPrint.Items.AddRange(new ToolStripItem[] { this.toolStripMenuItemSelectPrint });
            this.contextMenuStripPrint.Name = "contextMenuStripPrint";
            this.contextMenuStripPrint.Size = new Size(255, 26);

            this.toolStripMenuItemSelectPrint.Name = "toolStripMenuItemSelectPrint";
            this.toolStripMenuItemSelectPrint.Size = new Size(254, 22);
            this.toolStripMenuItemSelectPrint.Text = "&Izbor štampača i štampa podataka";
            this.toolStripMenuItemSelectPrint.Click += toolStripMenuItemSelectPrint_Click;

            this.buttonPrint.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonPrint.AutoSize = true;
            this.buttonPrint.ContextMenuStrip = this.contextMenuStripPrint;
            this.buttonPrint.Enabled = false;
            this.buttonPrint.Location = new Point(446, 13);
            this.buttonPrint.Name = "buttonPrint";
            this.buttonPrint.Size = new Size(119, 23);
            this.buttonPrint.SplitMenuStrip = this.contextMenuStripPrint;
            this.buttonPrint.TabIndex = 2;
            this.buttonPrint.Text = "Štampa &podataka";
            this.buttonPrint.UseVisualStyleBackColor = true;
            this.buttonPrint.Click += buttonPrint_Click;

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1052, 580);
            this.Controls.Add(this.buttonPrint);
            this.Controls.Add(this.splitContainerMain);
            this.Controls.Add(this.comboBoxReaders);
            this.Controls.Add(this.buttonRead);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "MainForm";
            this.Text = "Čitač elektronskih dokumenata oružja";
            this.FormClosed += MainForm_FormClosed;
            this.splitContainerMain.Panel1.ResumeLayout(false);
            this.splitContainerMain.Panel2.ResumeLayout(false);
            this.splitContainerMain.ResumeLayout(false);
            this.contextMenuStripPrint.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
