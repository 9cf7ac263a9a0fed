using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace raldeLio.Tests
{
    /// <summary>
    /// A MainFrm over a fresh tag field of the reader stand-in, its port opened by the form's own
    /// button handler; private handlers and controls are reached by reflection.
    /// </summary>
    public class FormFixture : IDisposable
    {
        public const string Tid1 = "E28011052000739AC8B10A01";
        public const string Tid2 = "E28011052000739AC8B10A02";
        public readonly string Field = Path.GetTempFileName();
        public readonly MainFrm Form;

        public FormFixture(params string[] epcs)
        {
            string[] tids = { Tid1, Tid2 };
            string[] lines = new string[epcs.Length];
            for (int i = 0; i < epcs.Length; i++)
                lines[i] = tids[i] + " " + epcs[i];
            File.WriteAllLines(Field, lines);
            Environment.SetEnvironmentVariable("READERB_TAGS", Field);
            Form = new MainFrm();
            Call("btn_Open_Click");
        }

        public void Call(string handler)
        {
            typeof(MainFrm).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Form, new object[] { Form, EventArgs.Empty });
        }

        public T Get<T>(string field)
        {
            return (T)typeof(MainFrm).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public string Epc(int tag)
        {
            return File.ReadAllLines(Field)[tag].Split(' ')[1];
        }

        /// <summary>
        /// Types the data, presses Start writing, ticks the write timer until it writes (interval
        /// 2) and presses Stop writing.
        /// </summary>
        public void Write(string data, bool hex)
        {
            Get<TextBox>("txt_data").Text = data;
            Get<CheckBox>("cb_16").Checked = hex;
            Call("btn_write_Click");
            for (int i = 0; i < 3; i++)
                Call("int_ms_Tick");
            Call("btn_write_Click");
        }

        /// <summary>
        /// Presses Start Read, ticks the read timer once and presses Stop Read; returns the rows
        /// as "number data".
        /// </summary>
        public string[] Read()
        {
            Call("btn_Read_Click");
            Call("Read_ms_Tick");
            Call("btn_Read_Click");
            ListView list = Get<ListView>("lv_ReadData");
            string[] rows = new string[list.Items.Count];
            for (int i = 0; i < rows.Length; i++)
                rows[i] = list.Items[i].SubItems[0].Text + " " + list.Items[i].SubItems[1].Text;
            return rows;
        }

        public void Dispose()
        {
            Get<DLLRFIDWtiteEPCHelper>("dLLRFIDWtiteEPCHelper").CloseComPort();
            Form.Dispose();
            File.Delete(Field);
        }
    }
}
