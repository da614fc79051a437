/*
 * Serializable data holder for a print entry: a string ID, a name and a nullable integer type that
 * stays null until set, each property reading or writing its field.
 */
using System;

namespace Telverel.print.Model
{
    [Serializable]
    public class PrintList
    {
        private string _id;
        public string ID
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _printname;
        public string PrintName
        {
            get { return _printname; }
            set { _printname = value; }
        }

        private int? _printtype;
        public int? PrintType
        {
            get { return _printtype; }
            set { _printtype = value; }
        }
    }
}
