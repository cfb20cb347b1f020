using System;
using System.Windows.Forms;

namespace EvtaVel
{
    public partial class FieldSelect : Form
    {
        private void listBoxOut_DragDrop(object sender, DragEventArgs e)
        {
            // Item aus BOX-IN auf BOX-OUT fallen gelassen: wie "Hinzufügen"
            if (nDragBox == 0) {
                DropSelect(listBoxIn, (string) e.Data.GetData(DataFormats.StringFormat));
                buttonAdd_Click(sender, e);
            }
            nDragBox = -1;
        }

        private void listBoxIn_DragDrop(object sender, DragEventArgs e)
        {
            // Item aus BOX-OUT auf BOX-IN fallen gelassen: wie "Entfernen"
            if (nDragBox == 1) {
                DropSelect(listBoxOut, (string) e.Data.GetData(DataFormats.StringFormat));
                buttonRemove_Click(sender, e);
            }
            nDragBox = -1;
        }

        /// <summary>
        /// The buttons move the selected entries. A drag started on an entry that is not part of
        /// the selection moves that entry alone, so it becomes the selection first.
        /// </summary>
        private void DropSelect(ListBox source, string itemname)
        {
            if (itemname != null && !source.SelectedItems.Contains(itemname)) {
                source.ClearSelected();
                source.SelectedItem = itemname;
            }
        }
    }
}
