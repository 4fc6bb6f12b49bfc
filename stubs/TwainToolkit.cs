// Plain stand-in for the TWAIN toolkit (namespaces TWAINWorkingGroup and TWAINWorkingGroupToolkit).
// The real toolkit drives scanners through the TWAIN data source manager, a device host this
// machine does not have. This one has no data sources: GetDrivers lists none and Send answers
// FAILURE. Only the members the settings form calls are here; CsvParse does the real parsing.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using TWAINWorkingGroup;

namespace TWAINWorkingGroup
{
    public class TWAIN
    {
        public enum STS
        {
            SUCCESS = 0,
            FAILURE = 1
        }
    }
}

namespace TWAINWorkingGroupToolkit
{
    public class TWAINCSToolkit
    {
        public enum MSG
        {
            ENDXFER,
            RESET
        }

        public delegate void RunInUiThreadDelegate(object a_object, Action a_action);

        public delegate MSG ReportImageDelegate(string a_szTag, string a_szDg, string a_szDat, string a_szMsg,
            TWAIN.STS a_sts, Bitmap a_bitmap, string a_szFile, string a_szTwimageinfo, byte[] a_abImage, int a_iImageOffset);

        public TWAINCSToolkit(IntPtr a_intptrHwnd, Delegate a_writeoutput, ReportImageDelegate a_reportimage,
            Delegate a_setmessagefilter, string a_szManufacturer, string a_szProductFamily, string a_szProductName,
            ushort a_u16ProtocolMajor, ushort a_u16ProtocolMinor, string[] a_aszSupportedGroups,
            string a_szCountry, string a_szInfo, string a_szLanguage, ushort a_u16MajorNum, ushort a_u16MinorNum,
            bool a_blUseLegacyDSM, bool a_blUseCallbacks, RunInUiThreadDelegate a_runinuithreaddelegate, object a_objectRunInUiThread)
        {
        }

        /// <summary>No data source manager: every request fails.</summary>
        public TWAIN.STS Send(string a_szDg, string a_szDat, string a_szMsg, ref string a_szTwmemref, ref string a_szResult)
        {
            return TWAIN.STS.FAILURE;
        }

        /// <summary>Lists no data sources and leaves no default.</summary>
        public string[] GetDrivers(ref string a_szDefault)
        {
            a_szDefault = "";
            return new string[0];
        }

        public void CloseDriver()
        {
        }

        public void Cleanup()
        {
        }

        /// <summary>Splits one CSV line; a quoted field may hold commas and doubled quotes.</summary>
        public static string[] CsvParse(string a_szCsv)
        {
            List<string> fields = new List<string>();
            StringBuilder field = new StringBuilder();
            bool quoted = false;
            for (int i = 0; i < a_szCsv.Length; i++)
            {
                char c = a_szCsv[i];
                if (quoted)
                {
                    if (c != '"')
                    {
                        field.Append(c);
                    }
                    else if (i + 1 < a_szCsv.Length && a_szCsv[i + 1] == '"')
                    {
                        field.Append('"');
                        i++;
                    }
                    else
                    {
                        quoted = false;
                    }
                }
                else if (c == '"')
                {
                    quoted = true;
                }
                else if (c == ',')
                {
                    fields.Add(field.ToString());
                    field.Clear();
                }
                else
                {
                    field.Append(c);
                }
            }
            fields.Add(field.ToString());
            return fields.ToArray();
        }
    }
}
