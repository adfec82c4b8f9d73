using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace RALDATIA.Helper
{
    /// <summary>
    /// A message of a design run (COP2): the calculation (002) and its components (008) add them to
    /// the list they are given, the view model (004) counts, exports and shows them.
    /// </summary>
    public class Message
    {
        public enum Category
        {
            Info,
            Warning,
            Error
        }

        /// <summary>
        /// What the message asks for or comes from.
        /// </summary>
        public enum Actions
        {
            Error,
            ChangeData,
            CheckStructure,
            DesignApp,
            ModelStructure
        }

        /// <summary>
        /// The file that Export writes into the folder it is given.
        /// </summary>
        public const string ExportFileName = "Messages.txt";

        public string Text { get; private set; }
        public Category MessageCategory { get; private set; }
        public Actions Action { get; private set; }
        public object Sender { get; private set; }
        public string Method { get; private set; }
        public DateTime Time { get; private set; }

        /// <summary>
        /// The data that a ChangeData message asks to change.
        /// </summary>
        public object DataReference { get; private set; }

        public int HeaderLevel { get; set; }

        // The model item the message points at, opened in its editor from the message grid (001).
        public object Model { get; set; }
        public object Item { get; set; }
        public int ItemIndex { get; set; }
        public object ParameterSide { get; set; }
        public int SignedSlabNr { get; set; }

        /// <summary>
        /// The view model passes a System.Windows.TextAlignment. Nothing reads the alignment, so it
        /// is not kept, and taking it as Enum keeps WPF out of this type, which then loads where WPF
        /// is missing.
        /// </summary>
        public Message(string text, Enum alignment, Category category, object sender, string method, DateTime time, Actions action)
        {
            Init(text, category, sender, method, time, action);
        }

        /// <summary>
        /// Raised by a failed check, so the message counts as an error; the text is the format filled
        /// with the arguments.
        /// </summary>
        public Message(Actions action, string format, params object[] args)
        {
            Init(string.Format(format, args ?? new object[0]), Category.Error, null, null, DateTime.Now, action);
        }

        /// <summary>
        /// Raised by a failed check that a change of the referenced data would mend.
        /// </summary>
        public Message(Actions action, object dataReference)
        {
            Init(string.Empty, Category.Error, null, null, DateTime.Now, action);
            DataReference = dataReference;
        }

        private void Init(string text, Category category, object sender, string method, DateTime time, Actions action)
        {
            Text = text;
            MessageCategory = category;
            Sender = sender;
            Method = method;
            Time = time;
            Action = action;
        }

        /// <summary>
        /// Writes the messages into ExportFileName in the folder, one line each: the category tag of
        /// CategoryText, the time, the action, the method and the text. An existing file is replaced.
        /// </summary>
        public static void Export(string folder, IEnumerable<Message> messages)
        {
            File.WriteAllLines(Path.Combine(folder, ExportFileName), messages.Select(m => string.Join("\t",
                CategoryTag(m.MessageCategory), m.Time.ToString("s"), m.Action, m.Method, m.Text)));
        }

        private static string CategoryTag(Category category)
        {
            switch (category)
            {
                case Category.Error: return CategoryText.Error;
                case Category.Warning: return CategoryText.Warning;
                default: return CategoryText.Note;
            }
        }

        /// <summary>
        /// The shown messages followed by the new ones, each once, leaving out those that another
        /// sender than the connection or its owner raised; messages without a sender stay.
        /// </summary>
        public static List<Message> GetFilteredMessageList(IEnumerable<Message> shown, IEnumerable<Message> newMessages, object connection, object owner)
        {
            return shown.Concat(newMessages).Distinct()
                .Where(m => m.Sender == null || Equals(m.Sender, connection) || Equals(m.Sender, owner)).ToList();
        }
    }
}
