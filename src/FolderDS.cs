namespace EvtaVel {
    public class FolderDS {
        public string FolderName;
        public int FolderID;
        /// <summary>
        /// Every constructor starts Count at zero.
        /// </summary>
        public int Count;
        public string LastDataset;

        public FolderDS(string name, int id, string last) {
            FolderName = name;
            FolderID = id;
            Count = 0;
            LastDataset = last;
        }
        /// <summary>
        /// Unlike the parameterless constructor, this one and the name-only one below leave
        /// LastDataset null rather than an empty string.
        /// </summary>
        public FolderDS(string name, int id) {
            FolderName = name;
            FolderID = id;
            Count = 0;
        }
        /// <summary>
        /// FolderID is set to 0 here, the same value the parameterless constructor uses.
        /// </summary>
        public FolderDS(string name) {
            FolderName = name;
            FolderID = 0;
            Count = 0;
        }
        public FolderDS() {
            FolderName = "";
            FolderID = 0;
            Count = 0;
            LastDataset = string.Empty;
        }
    }
}
