/*
 * Drives an RFID reader through a DLLRFIDWtiteEPCHelper instance from one Windows Forms window.
 * Opening the serial port enables the write and read group boxes, and after that two timers
 * repeatedly write EPCs or poll for tags. The IsWrite and IsRead flags keep the two modes apart,
 * are checked by each tick handler before any work, and stop the form from closing while writing.
 * Writing counts down ticks (Ms against ZMs) between attempts, and each attempt either appends an
 * incrementing serial number (LLs) to the entered data or copies a tag's TID into its EPC. Read
 * results build up in a list view that can be exported to Excel through ExcelHelper.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;

namespace raldeLio
{
    public class MainFrm : Form
    {
        /// <summary>
        /// True while the write cycle runs. btn_write_Click sets and clears it, and a communication
        /// error (code 48) or an exception in int_ms_Tick also clears it.
        /// </summary>
        bool IsWrite = false;
        bool IsRead = false;
        DLLRFIDWtiteEPCHelper dLLRFIDWtiteEPCHelper = new DLLRFIDWtiteEPCHelper();
        /// <summary>
        /// Serial number appended to the data when cb_ls is checked. It is loaded from txt_ls on
        /// start, incremented only after a successful non-TID write, and written back to txt_ls on
        /// stop.
        /// </summary>
        int LLs = 0;
        /// <summary>
        /// int_ms ticks counted since the last write attempt, reset to 0 after each attempt.
        /// </summary>
        int Ms = 0;
        /// <summary>
        /// Ticks to wait between write attempts, parsed from txt_ms. With the 600 ms interval and
        /// txt_ms "2", Ms goes 0→1, then 1→2, and the third tick writes, so there is one attempt
        /// every 1.8 s.
        /// </summary>
        int ZMs = 0;
        private System.Windows.Forms.CheckBox cb_ascii;
        private System.Windows.Forms.CheckBox cbo_Wtid;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ListBox list_Writedata;
        private System.Windows.Forms.CheckBox cb_ls;
        private System.Windows.Forms.CheckBox cb_16;
        private System.Windows.Forms.TextBox txt_pwd;
        private System.Windows.Forms.TextBox txt_data;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Button btn_Export;
        private System.Windows.Forms.Button btn_ClearRead;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.TextBox txt_ms;
        private System.Windows.Forms.Button btn_ClearWrite;
        private System.Windows.Forms.Button btn_write;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox cbo_Tid;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.CheckBox cbo_zw;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt_ls;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.ListView lv_ReadData;
        private System.Windows.Forms.Button btn_Read;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btn_Open;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Write timer; its 600 ms Interval is set in InitializeComponent.
        /// </summary>
        private System.Windows.Forms.Timer int_ms;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lbl_ms;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Read polling timer; no Interval is set, so it keeps the WinForms Timer default of 100
        /// ms.
        /// </summary>
        private System.Windows.Forms.Timer Read_ms;
        private System.Windows.Forms.GroupBox gb_Read;
        private System.Windows.Forms.GroupBox gb_write;
        private System.Windows.Forms.Label lbl_ReaderStatus;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Appends the assembly version to the title. btn_Open_Click later appends the connection
        /// status to this same text.
        /// </summary>
        public MainFrm()
        {
            InitializeComponent();
            this.Text = this.Text + " V" + Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        /// <summary>
        /// Return code 0 enables both group boxes and disables the Open button, so the port is not
        /// opened a second time. Codes 48 and 53 show the serial error message, and any other code
        /// gives no feedback.
        /// </summary>
        private void btn_Open_Click(object sender, EventArgs e)
        {
            int iComOpen = dLLRFIDWtiteEPCHelper.OpenComPort();
            switch (iComOpen)
            {
                case 0:
                    gb_write.Enabled = true;
                    gb_Read.Enabled = true;
                    btn_Open.Enabled = false;
                    this.Text = this.Text + " 状态：读写器连接成功/Status:Connection successful";

                    break;
                case 48:
                case 53:
                    MessageBox.Show("串口通讯错误/Serial communication error\r\n1.请检查是否安装了驱动\r\n1.Please check if the driver is installed\r\n2.COM端口号是否在10以下\r\n2.Is the COM port number below 10\r\n3.请检查是否已打开DEMO，请关闭后再试\r\n3.Please check if DEMO has been opened, please close it and try again", "系统提示/prompted");
                    break;
            }
        }

        /// <summary>
        /// Toggles the write cycle. It refuses to start or stop while reading.
        /// </summary>
        private void btn_write_Click(object sender, EventArgs e)
        {
            try
            {
                if (IsRead == true)
                {
                    MessageBox.Show("需要先停止读卡才能写入\r\nNeed to stop card reading before writing", "系统提示/prompted");
                    return;
                }
                // This check, and the hex check, only run when the button is pressed to start, so
                // data edited while writing cannot block stopping.
                if (IsWrite == false && txt_data.Text.Trim() == "" && !cbo_Wtid.Checked)
                {
                    MessageBox.Show("写入的数据不能为空\r\nThe data written cannot be empty!", "系统提示/prompted");
                    return;
                }
                // In HEX mode the data must be hex digits in groups of four. "1A2B" passes, "1A2"
                // fails on length and "1G2B" fails on characters. When both checks fail, the
                // length message is shown because it is assigned last.
                if (IsWrite == false && cb_16.Checked)
                {
                    string req = txt_data.Text.Trim();
                    // Matches any run of non-hex characters or whitespace, so any match rejects
                    // the input.
                    string strPatten = "([^A-Fa-f0-9]|\\s+?)+";
                    string sErr = "";
                    if (System.Text.RegularExpressions.Regex.IsMatch(req, strPatten))
                    {
                        sErr = "非16进制字符不能写入(0~9，A~F)\r\nNon hexadecimal characters cannot be written (0-9, A-F)";
                    }
                    if (req.Length % 4 != 0)
                    {
                        sErr = "长度必须为4的倍数(1234,12345678)\r\nThe length must be a multiple of 4 (123412345678)";
                    }

                    if (!string.IsNullOrEmpty(sErr))
                    {
                        MessageBox.Show(sErr, "系统提示/prompted");
                        return;
                    }
                }

                // Stopping copies LLs back into txt_ls, so the next start continues from the
                // number after the last successful write.
                if (IsWrite == true)
                {
                    txt_ls.Text = LLs.ToString();
                    int_ms.Enabled = false;
                    IsWrite = false;
                    btn_write.Text = "开始写入\r\nStart writing";
                }
                else
                {
                    // Both values are parsed before the timer is enabled. A non-numeric entry
                    // makes int.Parse throw into the catch below, which leaves the timer off.
                    LLs = int.Parse(txt_ls.Text);
                    ZMs = int.Parse(txt_ms.Text);
                    int_ms.Enabled = true;
                    IsWrite = true;
                    btn_write.Text = "停止写卡\r\nStop writing";
                }
            }
            catch (System.Exception ex)
            {
                IsWrite = false;
                MessageBox.Show(ex.Message, "系统提示/prompted");
            }
        }

        /// <summary>
        /// Toggles tag polling, and only while writing is stopped. The tick handler also checks
        /// IsRead, so a tick that arrives after stopping does nothing.
        /// </summary>
        private void btn_Read_Click(object sender, EventArgs e)
        {
            try
            {
                if (IsWrite == true)
                {
                    MessageBox.Show("需要先停止写卡才能读取\r\nNeed to stop writing to the card before reading", "系统提示/prompted");
                    return;
                }
                if (IsRead == true)
                {
                    IsRead = false;
                    Read_ms.Enabled = false;
                    btn_Read.Text = "开始读卡\r\nStart Read";
                }
                else
                {
                    Read_ms.Enabled = true;
                    IsRead = true;
                    btn_Read.Text = "停止读卡\r\nStop Read";

                }
            }
            catch (System.Exception ex)
            {
                IsRead = false;
                MessageBox.Show(ex.Message, "系统提示/prompted");
            }
        }

        /// <summary>
        /// Offers a default file name and exports only when the dialog returns OK.
        /// </summary>
        private void btn_Export_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Title = "保存/Save";
            sfd.Filter = "Excel(*.xls,xlsx)|*.xls;*.xlsx";
            sfd.FileName = "DS322Record.xls";
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                Export(sfd.FileName);
            }
        }

        /// <summary>
        /// Copies the list view into a DataTable, naming columns from the header texts and filling
        /// each row from subitems by index. Every item must have as many subitems as there are
        /// columns, which Read_ms_Tick provides with three values per row.
        /// </summary>
        private void Export(string FileName)
        {
            DataTable dt = new DataTable();
            for (int i = 0; i < lv_ReadData.Columns.Count; i++)
            {
                dt.Columns.Add(lv_ReadData.Columns[i].Text);
            }
            for (int i = 0; i < lv_ReadData.Items.Count; i++)
            {
                DataRow dr = dt.NewRow();
                for (int j = 0; j < lv_ReadData.Columns.Count; j++)
                {
                    dr[j] = lv_ReadData.Items[i].SubItems[j].Text;
                }
                dt.Rows.Add(dr);
            }
            if (ExportExcel(dt, FileName))
            {
                MessageBox.Show("导出成功！\r\nExport successful", "系统提示/prompted");
            }
            else
            {
                MessageBox.Show("导出失败！\r\nExport failed", "系统提示/prompted");
            }
        }

        /// <summary>
        /// The Boolean from RenderToExcel decides between the success and failure messages in
        /// Export.
        /// </summary>
        private bool ExportExcel(DataTable dt, string FileName)
        {
            ExcelHelper eh = new ExcelHelper();
            return eh.RenderToExcel(dt, FileName);
        }

        /// <summary>
        /// TID values are not text-converted in Read_ms_Tick, so ASCII is disabled while Read TID
        /// is checked. The Chinese option stays enabled but is ignored in that mode too.
        /// </summary>
        private void cbo_Tid_CheckedChanged(object sender, EventArgs e)
        {
            if (cbo_Tid.Checked)
            {
                cb_ascii.Enabled = false;
            }
            else
            {
                cb_ascii.Enabled = true;
            }
        }

        /// <summary>
        /// Clears the visible rows and the helper's Epcs collection together.
        /// </summary>
        private void btn_ClearRead_Click(object sender, EventArgs e)
        {
            lv_ReadData.Items.Clear();
            dLLRFIDWtiteEPCHelper.Epcs.Clear();
        }

        /// <summary>
        /// Each tick reads once and appends every returned value as a new row: running number
        /// (Count + 1), value and local timestamp.
        /// </summary>
        private void Read_ms_Tick(object sender, EventArgs e)
        {
            if (IsRead == false)
            {
                return;
            }
            // TID flag 0 reads EPC and 1 reads TID. Text conversion below only applies to EPCs.
            int iTidFlag = 0;
            if (cbo_Tid.Checked == true)
            {
                iTidFlag = 1;
            }
            string errormsg;
            // errormsg is only consulted when the list comes back empty.
            List<string> epclist = dLLRFIDWtiteEPCHelper.ReadEPC(iTidFlag, out errormsg);
            if (epclist.Count > 0)
            {
                for (int index = 0; index < epclist.Count; index++)
                {
                    string epc = epclist[index];
                    // ASCII conversion takes precedence when both ASCII and Chinese are checked.
                    if (cb_ascii.Checked == true && iTidFlag == 0)
                    {
                        epc = RFIDConvert.GetAsciiFromHex(epclist[index]);
                    }
                    else if (cbo_zw.Checked == true && iTidFlag == 0)
                    {
                        epc = RFIDConvert.GetChsFromHex(epclist[index]);
                    }
                    lv_ReadData.Items.Add(new ListViewItem(new string[] { (lv_ReadData.Items.Count + 1).ToString(), epc, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") }));
                }
                // Resizes columns to their headers and scrolls to the newest row after each batch.
                lv_ReadData.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
                lv_ReadData.Items[lv_ReadData.Items.Count - 1].EnsureVisible();

            }
            else if (errormsg != "")
            {
                // An empty result with an error stops reading and closes the form. An empty result
                // without an error just waits for the next tick. Closing runs MainFrm_FormClosing,
                // which closes the COM port because IsWrite is false here.
                IsRead = false;
                MessageBox.Show(errormsg);
                Close();
            }
        }

        private void btn_ClearWrite_Click(object sender, EventArgs e)
        {
            list_Writedata.Items.Clear();
        }

        /// <summary>
        /// Cancels closing while writing. Otherwise it closes the COM port before the form goes
        /// away.
        /// </summary>
        private void MainFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (IsWrite == true)
            {
                e.Cancel = true;
                MessageBox.Show("写卡中无法退出！\r\nUnable to exit while writing card!", "系统提示/prompted");
            }
            else
            {
                dLLRFIDWtiteEPCHelper.CloseComPort();
            }
        }

        /// <summary>
        /// Each tick either advances the countdown or makes one write attempt and restarts it.
        /// </summary>
        private void int_ms_Tick(object sender, EventArgs e)
        {

            if (IsWrite == false)
            {
                return;
            }
            try
            {
                if (Ms >= ZMs)
                {
                    // TID mode reads a tag's TID and writes that value as its EPC. An empty TID
                    // skips the write, and LLs is not touched in this mode.
                    if (cbo_Wtid.Checked == true)
                    {
                        string errormsg;
                        string EPC = dLLRFIDWtiteEPCHelper.ReadTid(1, out errormsg);
                        if (!string.IsNullOrEmpty(EPC))
                        {
                            int iwritestatus = dLLRFIDWtiteEPCHelper.WriteEPC(EPC, txt_pwd.Text);
                            if (iwritestatus == 0)
                            {
                                lbl_ReaderStatus.Text = "";
                                // The newest written value goes to the top of the history and is
                                // selected.
                                list_Writedata.Items.Insert(0, EPC.ToUpper());
                                list_Writedata.SelectedItem = EPC.ToUpper();
                            }
                            else if(iwritestatus == 48)
                            {
                                gb_write.Enabled = false;
                                gb_Read.Enabled = false;
                                btn_Open.Enabled = true;
                                IsWrite = false;
                                int_ms.Enabled = false;
                                lbl_ReaderStatus.Text = "*错误：通讯错误，请重启软件！\r\n*Error: Communication error, please restart the software!";
                            }
                            else
                            {
                                // Any other non-zero code shows its description and leaves the
                                // timer running, so the next attempt retries.
                                lbl_ReaderStatus.Text = dLLRFIDWtiteEPCHelper.GetReturnCodeDesc(iwritestatus);
                            }
                        }
                    }
                    else
                    {
                        string req = txt_data.Text;
                        // Replaces as many trailing characters as LLs has digits with LLs. For
                        // example, "E2000001" with LLs 12 drops two characters and becomes
                        // "E2000012", and "A009" with LLs 10 becomes "A010". The new text is put
                        // back into txt_data, so the next tick starts from it. Text shorter than
                        // the digit count makes Substring throw, and the catch below then stops
                        // writing and closes the form.
                        if (cb_ls.Checked == true)
                        {
                            string temp = txt_data.Text.Trim();
                            temp = temp.Substring(0, temp.Length - LLs.ToString().Length);
                            txt_data.Text = temp + LLs.ToString();
                            req = txt_data.Text;
                        }
                        // Without the HEX option the text is first passed through
                        // RFIDConvert.StringToHexString. Both the write and the history list use
                        // the converted value.
                        if (cb_16.Checked == false)
                        {
                            req = RFIDConvert.StringToHexString(req);
                        }
                        int iwritestatus = dLLRFIDWtiteEPCHelper.WriteEPC(req, txt_pwd.Text);
                        if (iwritestatus == 0)
                        {
                            lbl_ReaderStatus.Text = "";
                            list_Writedata.Items.Insert(0, req.ToUpper());
                            list_Writedata.SelectedItem = req.ToUpper();
                            // Incremented only on success, so a failed write retries the same
                            // serial number.
                            LLs++;
                        }
                        else if (iwritestatus == 48)
                        {
                            gb_write.Enabled = false;
                            gb_Read.Enabled = false;
                            btn_Open.Enabled = true;
                            IsWrite = false;
                            int_ms.Enabled = false;
                            lbl_ReaderStatus.Text = "*错误：通讯错误，请重启软件！\r\n*Error: Communication error, please restart the software!";
                        }
                        else
                        {
                            lbl_ReaderStatus.Text = dLLRFIDWtiteEPCHelper.GetReturnCodeDesc(iwritestatus);
                        }

                    }
                    // Reset after every attempt, whatever its outcome.
                    Ms = 0;
                }
                else
                {
                    Ms++;
                    // Shows how many ticks remain before the next attempt.
                    lbl_ms.Text = "*Writeing in " + (ZMs - Ms).ToString() + " MS.... ";
                }
            }
            catch (System.Exception ex)
            {
                // Any exception during a write attempt stops writing, reports it and closes the
                // form. FormClosing then closes the port because IsWrite is already false.
                IsWrite = false;
                MessageBox.Show(ex.Message, "系统提示/prompted");
                Close();
            }
        }

        /// <summary>
        /// components owns the tooltip and both timers, which are created with this.components as
        /// their container.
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
        /// Builds the layout and wires every event handler. Both group boxes start disabled, so
        /// nothing can read or write until btn_Open_Click succeeds.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainFrm));
            this.cb_ascii = new System.Windows.Forms.CheckBox();
            this.cbo_Wtid = new System.Windows.Forms.CheckBox();
            this.list_Writedata = new System.Windows.Forms.ListBox();
            this.cb_ls = new System.Windows.Forms.CheckBox();
            this.cb_16 = new System.Windows.Forms.CheckBox();
            this.txt_pwd = new System.Windows.Forms.TextBox();
            this.txt_data = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.btn_Export = new System.Windows.Forms.Button();
            this.btn_ClearRead = new System.Windows.Forms.Button();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.txt_ms = new System.Windows.Forms.TextBox();
            this.btn_ClearWrite = new System.Windows.Forms.Button();
            this.btn_write = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.cbo_Tid = new System.Windows.Forms.CheckBox();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.cbo_zw = new System.Windows.Forms.CheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_ls = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.lv_ReadData = new System.Windows.Forms.ListView();
            this.btn_Read = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.btn_Open = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.int_ms = new System.Windows.Forms.Timer(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.lbl_ms = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Read_ms = new System.Windows.Forms.Timer(this.components);
            this.gb_Read = new System.Windows.Forms.GroupBox();
            this.gb_write = new System.Windows.Forms.GroupBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lbl_ReaderStatus = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.gb_Read.SuspendLayout();
            this.gb_write.SuspendLayout();
            this.SuspendLayout();
            // 
            // cb_ascii
            // 
            this.cb_ascii.AutoSize = true;
            this.cb_ascii.Font = new System.Drawing.Font("宋体", 11F);
            this.cb_ascii.Location = new System.Drawing.Point(889, 78);
            this.cb_ascii.Name = "cb_ascii";
            this.cb_ascii.Size = new System.Drawing.Size(90, 19);
            this.cb_ascii.TabIndex = 28;
            this.cb_ascii.Text = "to ASCII";
            this.cb_ascii.UseVisualStyleBackColor = true;
            // 
            // cbo_Wtid
            // 
            this.cbo_Wtid.AutoSize = true;
            this.cbo_Wtid.Font = new System.Drawing.Font("宋体", 11F);
            this.cbo_Wtid.Location = new System.Drawing.Point(549, 79);
            this.cbo_Wtid.Name = "cbo_Wtid";
            this.cbo_Wtid.Size = new System.Drawing.Size(50, 19);
            this.cbo_Wtid.TabIndex = 34;
            this.cbo_Wtid.Text = "TID";
            this.toolTip1.SetToolTip(this.cbo_Wtid, "*勾选TID表示读取TID并写入EPC");
            this.cbo_Wtid.UseVisualStyleBackColor = true;
            // 
            // list_Writedata
            // 
            this.list_Writedata.FormattingEnabled = true;
            this.list_Writedata.ItemHeight = 15;
            this.list_Writedata.Location = new System.Drawing.Point(418, 133);
            this.list_Writedata.Name = "list_Writedata";
            this.list_Writedata.Size = new System.Drawing.Size(547, 154);
            this.list_Writedata.TabIndex = 27;
            // 
            // cb_ls
            // 
            this.cb_ls.AutoSize = true;
            this.cb_ls.Font = new System.Drawing.Font("宋体", 11F);
            this.cb_ls.Location = new System.Drawing.Point(367, 79);
            this.cb_ls.Name = "cb_ls";
            this.cb_ls.Size = new System.Drawing.Size(168, 19);
            this.cb_ls.TabIndex = 26;
            this.cb_ls.Text = "流水/serial number";
            this.cb_ls.UseVisualStyleBackColor = true;
            // 
            // cb_16
            // 
            this.cb_16.AutoSize = true;
            this.cb_16.Font = new System.Drawing.Font("宋体", 11F);
            this.cb_16.Location = new System.Drawing.Point(915, 53);
            this.cb_16.Name = "cb_16";
            this.cb_16.Size = new System.Drawing.Size(50, 19);
            this.cb_16.TabIndex = 25;
            this.cb_16.Text = "HEX";
            this.cb_16.UseVisualStyleBackColor = true;
            // 
            // txt_pwd
            // 
            this.txt_pwd.Font = new System.Drawing.Font("宋体", 11F);
            this.txt_pwd.Location = new System.Drawing.Point(870, 19);
            this.txt_pwd.Name = "txt_pwd";
            this.txt_pwd.Size = new System.Drawing.Size(97, 24);
            this.txt_pwd.TabIndex = 1;
            this.txt_pwd.Text = "00000000";
            // 
            // txt_data
            // 
            this.txt_data.Font = new System.Drawing.Font("宋体", 11F);
            this.txt_data.Location = new System.Drawing.Point(507, 49);
            this.txt_data.Name = "txt_data";
            this.txt_data.Size = new System.Drawing.Size(404, 24);
            this.txt_data.TabIndex = 1;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("宋体", 10F);
            this.label10.ForeColor = System.Drawing.Color.Red;
            this.label10.Location = new System.Drawing.Point(11, 277);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(203, 14);
            this.label10.TabIndex = 24;
            this.label10.Text = "*功率/频段等参数请到Demo调整";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("宋体", 10F);
            this.label12.ForeColor = System.Drawing.Color.Red;
            this.label12.Location = new System.Drawing.Point(11, 237);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(203, 14);
            this.label12.TabIndex = 24;
            this.label12.Text = "*勾选TID表示读取TID并写入EPC";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.BackColor = System.Drawing.Color.Transparent;
            this.label29.Font = new System.Drawing.Font("宋体", 10F);
            this.label29.ForeColor = System.Drawing.Color.Red;
            this.label29.Location = new System.Drawing.Point(11, 200);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(182, 14);
            this.label29.TabIndex = 24;
            this.label29.Text = "*写入成功后自动更新流水号";
            // 
            // btn_Export
            // 
            this.btn_Export.Font = new System.Drawing.Font("宋体", 10F);
            this.btn_Export.Location = new System.Drawing.Point(882, 143);
            this.btn_Export.Name = "btn_Export";
            this.btn_Export.Size = new System.Drawing.Size(105, 44);
            this.btn_Export.TabIndex = 29;
            this.btn_Export.Text = "导出表格\r\nExport Excel";
            this.btn_Export.UseVisualStyleBackColor = true;
            this.btn_Export.Click += new System.EventHandler(this.btn_Export_Click);
            // 
            // btn_ClearRead
            // 
            this.btn_ClearRead.Font = new System.Drawing.Font("宋体", 10F);
            this.btn_ClearRead.Location = new System.Drawing.Point(882, 193);
            this.btn_ClearRead.Name = "btn_ClearRead";
            this.btn_ClearRead.Size = new System.Drawing.Size(100, 51);
            this.btn_ClearRead.TabIndex = 29;
            this.btn_ClearRead.Text = "清空记录\r\nClear Record";
            this.btn_ClearRead.UseVisualStyleBackColor = true;
            this.btn_ClearRead.Click += new System.EventHandler(this.btn_ClearRead_Click);
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Read Time";
            this.columnHeader2.Width = 300;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Data(EPC)";
            this.columnHeader4.Width = 500;
            // 
            // txt_ms
            // 
            this.txt_ms.Location = new System.Drawing.Point(817, 80);
            this.txt_ms.Name = "txt_ms";
            this.txt_ms.Size = new System.Drawing.Size(29, 24);
            this.txt_ms.TabIndex = 23;
            this.txt_ms.Text = "2";
            // 
            // btn_ClearWrite
            // 
            this.btn_ClearWrite.Location = new System.Drawing.Point(418, 106);
            this.btn_ClearWrite.Name = "btn_ClearWrite";
            this.btn_ClearWrite.Size = new System.Drawing.Size(182, 24);
            this.btn_ClearWrite.TabIndex = 22;
            this.btn_ClearWrite.Text = "清空记录Clear Record";
            this.btn_ClearWrite.UseVisualStyleBackColor = true;
            this.btn_ClearWrite.Click += new System.EventHandler(this.btn_ClearWrite_Click);
            // 
            // btn_write
            // 
            this.btn_write.Font = new System.Drawing.Font("宋体", 9F);
            this.btn_write.Location = new System.Drawing.Point(860, 83);
            this.btn_write.Name = "btn_write";
            this.btn_write.Size = new System.Drawing.Size(109, 47);
            this.btn_write.TabIndex = 22;
            this.btn_write.Text = "开始写入\r\nStart writing";
            this.btn_write.UseVisualStyleBackColor = true;
            this.btn_write.Click += new System.EventHandler(this.btn_write_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(672, 83);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(139, 15);
            this.label8.TabIndex = 21;
            this.label8.Text = "写卡间隔/interval";
            // 
            // cbo_Tid
            // 
            this.cbo_Tid.AutoSize = true;
            this.cbo_Tid.Font = new System.Drawing.Font("宋体", 11F);
            this.cbo_Tid.Location = new System.Drawing.Point(889, 99);
            this.cbo_Tid.Name = "cbo_Tid";
            this.cbo_Tid.Size = new System.Drawing.Size(90, 19);
            this.cbo_Tid.TabIndex = 28;
            this.cbo_Tid.Text = "Read TID";
            this.cbo_Tid.UseVisualStyleBackColor = true;
            this.cbo_Tid.CheckedChanged += new System.EventHandler(this.cbo_Tid_CheckedChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Number";
            // 
            // cbo_zw
            // 
            this.cbo_zw.AutoSize = true;
            this.cbo_zw.Font = new System.Drawing.Font("宋体", 11F);
            this.cbo_zw.Location = new System.Drawing.Point(889, 121);
            this.cbo_zw.Name = "cbo_zw";
            this.cbo_zw.Size = new System.Drawing.Size(80, 19);
            this.cbo_zw.TabIndex = 33;
            this.cbo_zw.Text = "to 中文";
            this.cbo_zw.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("宋体", 11F);
            this.label11.Location = new System.Drawing.Point(364, 53);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(139, 15);
            this.label11.TabIndex = 0;
            this.label11.Text = "写入数据/EPC Data";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("宋体", 10F);
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(11, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(182, 14);
            this.label2.TabIndex = 18;
            this.label2.Text = "*读写器 \'滴\' 表示写卡成功";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("宋体", 10F);
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(11, 59);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(196, 14);
            this.label3.TabIndex = 18;
            this.label3.Text = "*写入不成功，请移动少少位置";
            // 
            // txt_ls
            // 
            this.txt_ls.Font = new System.Drawing.Font("宋体", 11F);
            this.txt_ls.Location = new System.Drawing.Point(591, 19);
            this.txt_ls.Name = "txt_ls";
            this.txt_ls.Size = new System.Drawing.Size(70, 24);
            this.txt_ls.TabIndex = 1;
            this.txt_ls.Text = "1";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("宋体", 11F);
            this.label9.Location = new System.Drawing.Point(673, 24);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(195, 15);
            this.label9.TabIndex = 0;
            this.label9.Text = "访问密码/access password";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("宋体", 11F);
            this.label41.Location = new System.Drawing.Point(359, 22);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(226, 15);
            this.label41.TabIndex = 0;
            this.label41.Text = "流水开始位/Flowing start bit";
            // 
            // lv_ReadData
            // 
            this.lv_ReadData.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader4,
            this.columnHeader2});
            this.lv_ReadData.FullRowSelect = true;
            this.lv_ReadData.GridLines = true;
            this.lv_ReadData.HideSelection = false;
            this.lv_ReadData.Location = new System.Drawing.Point(6, 23);
            this.lv_ReadData.Name = "lv_ReadData";
            this.lv_ReadData.Size = new System.Drawing.Size(870, 221);
            this.lv_ReadData.TabIndex = 32;
            this.lv_ReadData.UseCompatibleStateImageBehavior = false;
            this.lv_ReadData.View = System.Windows.Forms.View.Details;
            // 
            // btn_Read
            // 
            this.btn_Read.Font = new System.Drawing.Font("宋体", 10F);
            this.btn_Read.Location = new System.Drawing.Point(882, 23);
            this.btn_Read.Name = "btn_Read";
            this.btn_Read.Size = new System.Drawing.Size(100, 49);
            this.btn_Read.TabIndex = 22;
            this.btn_Read.Text = "开始读卡\r\nStart Read";
            this.btn_Read.UseVisualStyleBackColor = true;
            this.btn_Read.Click += new System.EventHandler(this.btn_Read_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("宋体", 10F);
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(11, 165);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(133, 14);
            this.label5.TabIndex = 18;
            this.label5.Text = "*已有EPC号将会覆盖";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("宋体", 10F);
            this.label7.ForeColor = System.Drawing.Color.Red;
            this.label7.Location = new System.Drawing.Point(7, 27);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(462, 14);
            this.label7.TabIndex = 24;
            this.label7.Text = "*如无法打开，请在设备管理查看端口，如超过COM10的请更换到COM10以下";
            // 
            // btn_Open
            // 
            this.btn_Open.Location = new System.Drawing.Point(886, 18);
            this.btn_Open.Name = "btn_Open";
            this.btn_Open.Size = new System.Drawing.Size(81, 56);
            this.btn_Open.TabIndex = 23;
            this.btn_Open.Text = "打开端口\r\nopen port";
            this.btn_Open.UseVisualStyleBackColor = true;
            this.btn_Open.Click += new System.EventHandler(this.btn_Open_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.btn_Open);
            this.groupBox1.Location = new System.Drawing.Point(11, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(987, 82);
            this.groupBox1.TabIndex = 29;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Reader/writer operation";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("宋体", 10F);
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(7, 46);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(490, 28);
            this.label6.TabIndex = 24;
            this.label6.Text = "*If it cannot be opened, please check the port in device management. \r\nIf it ex" +
    "ceeds COM10, please replace it with one below COM10";
            // 
            // int_ms
            // 
            this.int_ms.Interval = 600;
            this.int_ms.Tick += new System.EventHandler(this.int_ms_Tick);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("宋体", 10F);
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(11, 129);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(112, 14);
            this.label4.TabIndex = 18;
            this.label4.Text = "*请单张标签写入";
            // 
            // lbl_ms
            // 
            this.lbl_ms.AutoSize = true;
            this.lbl_ms.BackColor = System.Drawing.Color.Transparent;
            this.lbl_ms.Font = new System.Drawing.Font("宋体", 9F);
            this.lbl_ms.ForeColor = System.Drawing.Color.Blue;
            this.lbl_ms.Location = new System.Drawing.Point(677, 109);
            this.lbl_ms.Name = "lbl_ms";
            this.lbl_ms.Size = new System.Drawing.Size(155, 12);
            this.lbl_ms.TabIndex = 18;
            this.lbl_ms.Text = "Starting in 2 seconds....";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("宋体", 10F);
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(11, 94);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(182, 14);
            this.label1.TabIndex = 18;
            this.label1.Text = "*读写器周围请勿放其他标签";
            // 
            // Read_ms
            // 
            this.Read_ms.Tick += new System.EventHandler(this.Read_ms_Tick);
            // 
            // gb_Read
            // 
            this.gb_Read.Controls.Add(this.cbo_zw);
            this.gb_Read.Controls.Add(this.lv_ReadData);
            this.gb_Read.Controls.Add(this.btn_Export);
            this.gb_Read.Controls.Add(this.btn_ClearRead);
            this.gb_Read.Controls.Add(this.cbo_Tid);
            this.gb_Read.Controls.Add(this.cb_ascii);
            this.gb_Read.Controls.Add(this.btn_Read);
            this.gb_Read.Enabled = false;
            this.gb_Read.Font = new System.Drawing.Font("宋体", 11F);
            this.gb_Read.Location = new System.Drawing.Point(11, 427);
            this.gb_Read.Name = "gb_Read";
            this.gb_Read.Size = new System.Drawing.Size(987, 253);
            this.gb_Read.TabIndex = 27;
            this.gb_Read.TabStop = false;
            this.gb_Read.Text = "读卡/Read (EPC)";
            // 
            // gb_write
            // 
            this.gb_write.Controls.Add(this.label20);
            this.gb_write.Controls.Add(this.label19);
            this.gb_write.Controls.Add(this.label18);
            this.gb_write.Controls.Add(this.label17);
            this.gb_write.Controls.Add(this.label16);
            this.gb_write.Controls.Add(this.label15);
            this.gb_write.Controls.Add(this.cbo_Wtid);
            this.gb_write.Controls.Add(this.list_Writedata);
            this.gb_write.Controls.Add(this.cb_ls);
            this.gb_write.Controls.Add(this.cb_16);
            this.gb_write.Controls.Add(this.txt_pwd);
            this.gb_write.Controls.Add(this.txt_data);
            this.gb_write.Controls.Add(this.label10);
            this.gb_write.Controls.Add(this.label12);
            this.gb_write.Controls.Add(this.label29);
            this.gb_write.Controls.Add(this.txt_ms);
            this.gb_write.Controls.Add(this.btn_ClearWrite);
            this.gb_write.Controls.Add(this.btn_write);
            this.gb_write.Controls.Add(this.label8);
            this.gb_write.Controls.Add(this.label11);
            this.gb_write.Controls.Add(this.label2);
            this.gb_write.Controls.Add(this.label3);
            this.gb_write.Controls.Add(this.txt_ls);
            this.gb_write.Controls.Add(this.label9);
            this.gb_write.Controls.Add(this.label41);
            this.gb_write.Controls.Add(this.label5);
            this.gb_write.Controls.Add(this.label4);
            this.gb_write.Controls.Add(this.lbl_ReaderStatus);
            this.gb_write.Controls.Add(this.lbl_ms);
            this.gb_write.Controls.Add(this.label1);
            this.gb_write.Controls.Add(this.label13);
            this.gb_write.Controls.Add(this.label14);
            this.gb_write.Enabled = false;
            this.gb_write.Font = new System.Drawing.Font("宋体", 11F);
            this.gb_write.Location = new System.Drawing.Point(11, 94);
            this.gb_write.Name = "gb_write";
            this.gb_write.Size = new System.Drawing.Size(987, 327);
            this.gb_write.TabIndex = 28;
            this.gb_write.TabStop = false;
            this.gb_write.Text = "写卡/Write (EPC)";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Font = new System.Drawing.Font("宋体", 8F);
            this.label20.ForeColor = System.Drawing.Color.Red;
            this.label20.Location = new System.Drawing.Point(11, 294);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(401, 11);
            this.label20.TabIndex = 35;
            this.label20.Text = "*Please adjust the parameters such as power/frequency band in Demo";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = new System.Drawing.Font("宋体", 8F);
            this.label19.ForeColor = System.Drawing.Color.Red;
            this.label19.Location = new System.Drawing.Point(11, 255);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(305, 11);
            this.label19.TabIndex = 35;
            this.label19.Text = "*Checking TID means reading TID and writing to EPC";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = new System.Drawing.Font("宋体", 8F);
            this.label18.ForeColor = System.Drawing.Color.Red;
            this.label18.Location = new System.Drawing.Point(11, 217);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(389, 11);
            this.label18.TabIndex = 35;
            this.label18.Text = "*Automatically update the serial number after successful writing";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("宋体", 8F);
            this.label17.ForeColor = System.Drawing.Color.Red;
            this.label17.Location = new System.Drawing.Point(11, 182);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(245, 11);
            this.label17.TabIndex = 35;
            this.label17.Text = "*Existing EPC number will be overwritten";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Font = new System.Drawing.Font("宋体", 8F);
            this.label16.ForeColor = System.Drawing.Color.Red;
            this.label16.Location = new System.Drawing.Point(13, 146);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(173, 11);
            this.label16.TabIndex = 35;
            this.label16.Text = "*Please write a single label";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font = new System.Drawing.Font("宋体", 8F);
            this.label15.ForeColor = System.Drawing.Color.Red;
            this.label15.Location = new System.Drawing.Point(11, 110);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(311, 11);
            this.label15.TabIndex = 35;
            this.label15.Text = "*Do not place other labels around the reader/writer";
            // 
            // lbl_ReaderStatus
            // 
            this.lbl_ReaderStatus.AutoSize = true;
            this.lbl_ReaderStatus.BackColor = System.Drawing.Color.Transparent;
            this.lbl_ReaderStatus.Font = new System.Drawing.Font("宋体", 9F);
            this.lbl_ReaderStatus.ForeColor = System.Drawing.Color.Teal;
            this.lbl_ReaderStatus.Location = new System.Drawing.Point(421, 291);
            this.lbl_ReaderStatus.Name = "lbl_ReaderStatus";
            this.lbl_ReaderStatus.Size = new System.Drawing.Size(11, 12);
            this.lbl_ReaderStatus.TabIndex = 18;
            this.lbl_ReaderStatus.Text = "*";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("宋体", 8F);
            this.label13.ForeColor = System.Drawing.Color.Red;
            this.label13.Location = new System.Drawing.Point(11, 39);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(293, 11);
            this.label13.TabIndex = 18;
            this.label13.Text = "*Reader \'drop\' indicates successful card writing";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("宋体", 8F);
            this.label14.ForeColor = System.Drawing.Color.Red;
            this.label14.Location = new System.Drawing.Point(11, 74);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(329, 11);
            this.label14.TabIndex = 18;
            this.label14.Text = "*Write unsuccessful, please move to a smaller position";
            // 
            // MainFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1005, 683);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gb_Read);
            this.Controls.Add(this.gb_write);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "MainFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DS322 Write and Read";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainFrm_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gb_Read.ResumeLayout(false);
            this.gb_Read.PerformLayout();
            this.gb_write.ResumeLayout(false);
            this.gb_write.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
