using System;

namespace OblaVik
{
    // A database named in a backup plan: the system prefix joined to the Talratix database name.
    public class Database
    {
        private string name = String.Empty;

        public Database()
        {
        }

        public Database(string name)
        {
            this.name = name;
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }
    }
}
