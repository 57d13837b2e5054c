/*
 * Carries one command's outcome as four plain read-write properties (command, status, error text
 * and affected row count), each backed by a private field with no checks.
 */
namespace BTClientLib.lib
{
    public class JsonResponseExecute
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
        /// Defaults to 0 when never assigned.
        /// </summary>
        private int _affected_rows;
        public int affected_rows
        {
            get { return _affected_rows; }
            set { _affected_rows = value; }
        }


    }
}
