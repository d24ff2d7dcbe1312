using System;

namespace CyvoTor
{
    /// <summary>
    /// One entry of the search-location list: the text shown (name) and the location scanned (path).
    /// </summary>
    public class ComboPath
    {
        public string name { get; set; }
        public string path { get; set; }

        public ComboPath(string name, string path)
        {
            this.name = name;
            this.path = path;
        }
    }
}
