/*
 * Looks up user-facing message texts by ID and shows them in Windows Forms message boxes.
 * GetMessageById fills a static table from the configured XML file on its first call and reuses it
 * afterwards. It then formats the text with the given parameters. ShowDialog gets the text this
 * way and picks the buttons and icon from the ID's first letter.
 */
using System;
using System.Text.RegularExpressions;  
using System.Windows.Forms;
using System.Xml;

namespace MessageService
{
    //
    // Message出力クラス
    //
    public class MessageOutput
    {
        /// <summary>
        /// Static and shared by all calls. It stays null until the first lookup loads it.
        /// </summary>
        private static Data.DRADEREX.MessageDataTable MessageDataTable;

        /// <summary>
        /// Matches one of E, Q, I, W or M followed by exactly three digits: "W012" matches, but
        /// "W12" and "X012" do not.
        /// </summary>
        private static string CheckId = "^[EQIWM][0-9]{3}$";

        //
        // Messageの表示を行う
        //
        // 引数
        //   id    -> メッセージID
        //   param -> メッセージパラメタ
        // 戻り
        //   Windows.Forms.DialogResult
        //
        public static DialogResult ShowDialog(string id, params string[] param)
        {
            string message = GetMessageById(id, param);

            //Id毎の処理を行う
            if (id.StartsWith("E"))
            {
                // Every box uses the text of message M034 as its caption.
                return System.Windows.Forms.MessageBox.Show(message, GetMessageById("M034", null), System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (id.StartsWith("Q"))
            {
                // Shows OK and Cancel, with Cancel focused by default.
                return System.Windows.Forms.MessageBox.Show(message, GetMessageById("M034", null), System.Windows.Forms.MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            }
            else if (id.StartsWith("I"))
            {
                return System.Windows.Forms.MessageBox.Show(message, GetMessageById("M034", null), System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (id.StartsWith("W"))
            {
                return System.Windows.Forms.MessageBox.Show(message, GetMessageById("M034", null), System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // Other prefixes, such as M, show no box, although the message text was still resolved
            // above.
            return System.Windows.Forms.DialogResult.None;
        }

        //
        // IDからメッセージを取得する
        //
        // 引数
        //   id    -> メッセージID
        //   param -> メッセージパラメタ
        // 戻り
        //   メッセージ
        //
        public static string GetMessageById(string id, params string[] param)
        {
            //データが無い時は読込む
            if (MessageDataTable == null)
            {
                // Each Messages/Message element adds one row from its Id and Value child elements.
                MessageDataTable = new Data.DRADEREX.MessageDataTable();
                XmlDocument doc = new XmlDocument();
                doc.Load(Util.Config.GetConfig().MessagePath);
                XmlNodeList list = doc.SelectNodes("Messages/Message");
                foreach (XmlNode node in list)
                {
                    MessageDataTable.AddMessageRow(node["Id"].InnerText, node["Value"].InnerText);
                }
            }

            //パラメタがメッセージIDの時はメッセージに置き換える
            if (param != null)
            {
                for (int i = 0; i < param.Length; i++)
                {
                    if (Regex.IsMatch(param[i], CheckId))
                    {
                        // Passing null returns the nested text without formatting. The replacement
                        // is written back into the caller's array.
                        param[i] = GetMessageById(param[i], null);
                    }
                }
            }

            //メッセージIDで検索する
            Data.DRADEREX.MessageRow row = MessageDataTable.FindById(id);
            // With null parameters the stored text comes back as is, so any braces in it stay
            // literal.
            if (param == null)
            {
                return row.Value;
            }
            else
            {
                return string.Format(row.Value, param);
            }
        }
    }
}
