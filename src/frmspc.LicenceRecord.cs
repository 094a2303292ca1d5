/*
 * Adds to the frmspc form one static string and a record type of six strings with fixed lengths
 * declared for Visual Basic file I/O.
 */
using System;
using System.Windows.Forms;
using System.Media;
using System.Management;
using Microsoft.VisualBasic;
using DevExpress.XtraEditors;
using DevExpress.LookAndFeel;


namespace Converter
{
    public partial class frmspc : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Static, so one value is shared by every frmspc instance; it starts empty rather than
        /// null.
        /// </summary>
        public static string on_offstat = "";



        /// <summary>
        /// The declared lengths sum to 20 + 4×100 + 50 = 470 characters; Visual Basic
        /// FilePut/FileGet pad or truncate each field to its length.
        /// </summary>
        public struct wmireg
        {
            [VBFixedString(20)]
            public string ff1;
            [VBFixedString(100)]
            public string ff2;
            [VBFixedString(100)]
            public string ff3;
            [VBFixedString(100)]
            public string ff4;
            [VBFixedString(100)]
            public string ff5;
            [VBFixedString(50)]
            public string ff6;
        }
    }
}
