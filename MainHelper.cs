/*
 * Small Windows Forms and reflection helpers: finding an object by the text value of a property,
 * reading the checked mode from a group of radio buttons, attaching tooltips and loading a whole
 * file into memory.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace Brarenix.Musketeer.Client.TcpipConfig
{
    public static class MainHelper
    {
        public delegate void FormDelegate(Form form);
        public delegate void PacketDelegate(FullPacket fullPacket);

        /// <summary>
        /// Uses GetProperty, so fieldName must name a public property; returns the first object
        /// whose value's ToString equals fieldValue, or null if none does.
        /// </summary>
        public static object FindObjectByField(object[] objects, string fieldName, string fieldValue)
        {
            for (int j = 0; j < objects.Length; j++)
            {
                if (GetFieldValue(objects[j], fieldName).ToString() == fieldValue)
                {
                    return objects[j];
                }
            }
            return null;
        }

        public static object GetFieldValue(object obj, string fieldName)
        {
            return obj.GetType().GetProperty(fieldName).GetValue(obj, null);
        }

        /// <summary>
        /// Parses the Tag of the first checked radio button as an eMode name; with none checked,
        /// Client is returned.
        /// </summary>
        public static Consts.eMode GetMode(GroupBox groupBox)
        {
            for (int i = 0; i < groupBox.Controls.Count; i++)
            {
                if (groupBox.Controls[i] is RadioButton && (groupBox.Controls[i] as RadioButton).Checked)
                {
                    return (Consts.eMode)Enum.Parse(typeof(Consts.eMode), groupBox.Controls[i].Tag.ToString());
                }
            }
            return Consts.eMode.Client;
        }

        public static void SetToolTip(Button button, string text)
        {
            // A new ToolTip is created per call; the delays are in milliseconds, so the tip shows
            // after 0.5 s and hides after 5 s.
            ToolTip tt = new ToolTip();
            tt.AutoPopDelay = 5000;
            tt.InitialDelay = 500;
            tt.ReshowDelay = 500;
            tt.ShowAlways = true;
            tt.SetToolTip(button, text);
        }

        public static byte[] GetBytesFromFile(string fullFilePath)
        {
            FileStream fileStream = File.OpenRead(fullFilePath);
            byte[] bufferToReturn = new byte[fileStream.Length];
            fileStream.Read(bufferToReturn, 0, Convert.ToInt32(fileStream.Length));
            fileStream.Close(); //file is open and locked, close it
            return bufferToReturn;
        }
    }
}
