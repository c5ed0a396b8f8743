/*
 * Normalises generated script text: splits it on CRLF or LF, drops empty lines, trims each
 * remaining line and rejoins them all with CRLF.
 */
using System;
using System.Text;

namespace GALDALOR.Belvara.Manager.ScriptConverter.Js
{
    public class JsResolve : Core.IResolve
    {
        public string Resolve(string content)
        {
            var sb = new StringBuilder();
            var lines = content.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
            foreach(var line in lines)
            {
                sb.AppendFormat("{0}\r\n", line.Trim());
            }
            return sb.ToString();
        }
    }
}
