/*
 * Carries one query's outcome: command, status and error strings, plus result rows as a list of
 * dictionaries, each mapping string keys to string values.
 */
using System.Collections.Generic;

namespace BTClientLib.lib
{
    public class JsonResponseQuery
    {
        private string _cmd;
        public string cmd
        {
            get { return _cmd; }
            set { _cmd = value; }
        }

        private string _status;
        public string status
        {
            get { return _status; }
            set { _status = value; }
        }

        private string _error;
        public string error
        {
            get { return _error; }
            set { _error = value; }
        }

        /// <summary>
        /// Stays null until assigned; the setter keeps the caller's list itself, not a copy.
        /// </summary>
        private List<Dictionary<string, string>> _data;
        public List<Dictionary<string, string>> data
        {
            get { return _data; }
            set { _data = value; }
        }
    }
}
