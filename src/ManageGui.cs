/*
 * Marshals user-interface updates from worker threads onto the main form's thread and applies them
 * to the device window's tree views, buttons, list boxes, labels and text boxes. Most public
 * methods check form.InvokeRequired and, off the UI thread, call form.Invoke with a delegate to
 * themselves. This blocks the caller until the same method runs again on the UI thread, this time
 * in the else branch. DisplayIndex and IsAlive touch their controls without that check, and
 * ExpandNodes reads the node count before it. The controls are fixed at construction, two cached
 * fonts are shared by the font methods, and LoadingForm reads the static colour components.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DMX_
{
    //questa classe serve unicamente per gestire l'interfaccia grafica nei thread creati assieme alla subform e alla main form
    public class ManageGui
    {
        /// <summary>
        /// Used for InvokeRequired and Invoke in almost every method, and by DisplayIndex to poll
        /// the download flag.
        /// </summary>
        private readonly RdmController form;
        private readonly TreeView treeView1;
        private readonly TreeView treeView2;
        private readonly TreeView treeView3;
        private readonly Button button5;
        private readonly Button button7;
        private readonly Button button2;
        private readonly Button button4;
        private readonly Button button3;
        private readonly Button button1;
        private readonly Label label21;
        /// <summary>
        /// Created lazily on the first font update and then reused by both UpdateFontTreeview and
        /// UpdateLabelFont, so tree nodes and labels share the same two instances.
        /// </summary>
        private Font boldFont, regularFont;
        /// <summary>
        /// LoadingForm builds its background from the dark triple, giving RGB (41, 43, 44).
        /// </summary>
        public static int darkRed = 41;
        public static int darkBlue = 44;
        public static int darkGreen = 43;
        public static int whiteRed = 87;
        public static int whiteBlue = 97;
        public static int whiteGreen = 87;

        /// <summary>
        /// The parameter order (button5, button7, button2, button4, button3, button1) differs from
        /// the field order, so callers must pass the buttons in exactly this sequence.
        /// </summary>
        public ManageGui(RdmController form, TreeView treeView1, TreeView treeView2, TreeView treeView3, Button button5, Button button7, Button button2, Button button4, Button button3, Button button1, Label label21)
        {
            this.form = form;
            this.treeView1 = treeView1;
            this.treeView2 = treeView2;
            this.treeView3 = treeView3;
            this.button1 = button1;
            this.button2 = button2;
            this.button3 = button3;
            this.button4 = button4;
            this.button5 = button5;
            this.button7 = button7;
            this.label21 = label21;
        }

        /// <summary>
        /// Bolds only the node whose index equals myDeviceNumber and sets every other root node to
        /// regular. For example, with 3 nodes and myDeviceNumber 1, node 1 is bold and nodes 0 and
        /// 2 are regular; with myDeviceNumber 5, all three are regular.
        /// </summary>
        public void UpdateFontTreeview(int myDeviceNumber, List<Dispositivo> myListOfDevices, int count)
        {
            if (form.InvokeRequired)
            {
                // Invoke runs the lambda on the UI thread and waits for it; inside, InvokeRequired
                // is false, so the recursion stops after one step.
                form.Invoke(new MethodInvoker(

                        () => {UpdateFontTreeview(myDeviceNumber, myListOfDevices, count); }));
            }
            else
            {
                // Made once and shared by every call, so no font is left behind undisposed.
                boldFont = boldFont ?? new Font(treeView1.Font.FontFamily, 9, FontStyle.Bold);//nel main thread aggiorno la form principale
                regularFont = regularFont ?? new Font(treeView1.Font.FontFamily, 9, FontStyle.Regular);

                for (int i = 0; i < treeView1.Nodes.Count; i++)//se è il dispositivo selezionato metto il nome bold
                {
                    if ((i == myDeviceNumber)  && !(myDeviceNumber > (treeView1.Nodes.Count - 1)))
                    {
                        treeView1.Nodes[i].NodeFont = boldFont;
                        treeView1.Nodes[i].Text = treeView1.Nodes[i].Text;
                    }
                    else
                    {
                        treeView1.Nodes[i].NodeFont = regularFont;
                        treeView1.Nodes[i].Text = treeView1.Nodes[i].Text;
                    }


                }
           }
        }
        /// <summary>
        /// The checkbox's Name is parsed as an index into myListOfLabels, so a checkbox named "3"
        /// controls label 3. A name that is not an integer makes int.Parse throw FormatException,
        /// and an index outside the list throws ArgumentOutOfRangeException.
        /// </summary>
        public void UpdateLabelFont(CheckBox checkbox, List<Label> myListOfLabels)
        {
            if (form.InvokeRequired)
            {
                form.Invoke(new MethodInvoker(

                        () => { UpdateLabelFont(checkbox, myListOfLabels); }));
            }
            else
            {
                // The font family comes from treeView1, not from the label, so all labels share
                // the tree's family at size 9.
                // Made once and shared by every call, so no font is left behind undisposed.
                boldFont = boldFont ?? new Font(treeView1.Font.FontFamily, 9, FontStyle.Bold);//nel main thread aggiorno la form principale
                regularFont = regularFont ?? new Font(treeView1.Font.FontFamily, 9, FontStyle.Regular);

                if (checkbox.Checked == true)//se è selezionata metto il nome bold
                {

                    myListOfLabels[int.Parse(checkbox.Name)].Font = boldFont;
                    myListOfLabels[int.Parse(checkbox.Name)].Text = myListOfLabels[int.Parse(checkbox.Name)].Text;

                }
                else
                {
                    myListOfLabels[int.Parse(checkbox.Name)].Font = regularFont;
                    myListOfLabels[int.Parse(checkbox.Name)].Text = myListOfLabels[int.Parse(checkbox.Name)].Text;

                }
            }
        }


    /// <summary>
    /// The three Clear methods follow the same pattern and differ only in the control they empty.
    /// </summary>
    public void ClearComboBox(ComboBox comboBox1)
        {
            if (form.InvokeRequired)
            {
                form.Invoke(new MethodInvoker(

                        () => { ClearComboBox(comboBox1); }));
            }
            else
            comboBox1.Items.Clear();
        }

        public void ClearTextbox(TextBox myTextbox)
        {
            if (form.InvokeRequired)
            {
                form.Invoke(new Action<TextBox>(ClearTextbox),
                    new object[] { myTextbox });
            }
            else
            myTextbox.Text ="";
        }
  
        public void ClearNodes(TreeView treeView)
        {
            if (form.InvokeRequired)
            {
                form.Invoke(new Action<TreeView>(ClearNodes),
                    new object[] { treeView });
            }
            else
            treeView.Nodes.Clear();
        }


        /// <summary>
        /// The bounds check runs on the calling thread before any marshalling. An index at or past
        /// the node count returns silently; otherwise true expands and false collapses that root
        /// node.
        /// </summary>
        public void ExpandNodes(TreeView treeView, int node, bool value)
        {
            if (treeView.Nodes.Count <= node) return;
            if (form.InvokeRequired)
            {
                form.Invoke(new Action<TreeView, int, bool>(ExpandNodes),
                    new object[] { treeView, node, value});
            }
            else
            if (value == true) treeView.Nodes[node].Expand();  else treeView.Nodes[node].Collapse() ;

        }

        /// <summary>
        /// Does not marshal itself: treeView2 is cleared directly on the calling thread, and only
        /// the adds go through TreeView2Add's own Invoke.
        /// </summary>
        public void DisplayIndex(List<Dispositivo> myListOfDevices ,bool downloadDataComplete, int indexDevices)
        {
                treeView2.Nodes.Clear();
                // The argument is a copy, so the wait reads the form's own flag.
                while (downloadDataComplete == false)
                {
                    // Polls every 10 ms for as long as the form reports the download unfinished,
                    // blocking the calling thread meanwhile.
                    System.Threading.Thread.Sleep(10);
                    downloadDataComplete = form.GetDownloadDataComplete();
                }
                // Adds one treeView2 node per parameter description of the selected device, in
                // index order.
                for (int i = 0; i < myListOfDevices[indexDevices].NumberOfParameters; i++)//in questo codice inizializzo la parte grafica con i parametri del dispoitivo
                    TreeView2Add(myListOfDevices[indexDevices].GetParametersDescriptionItem(i));
        }

        /// <summary>
        /// -1 and 0 both show "No devices Found", and 1 gives the singular form. Any other value,
        /// including other negatives, goes to default, so 5 gives "Device List: 5 devices" and -2
        /// gives "Device List: -2 devices".
        /// </summary>
        public void SetLabelText(int value)
        {
            if (form.InvokeRequired)
            {
                form.Invoke(new Action <int>(SetLabelText),new object [] { value });
            }
            else
            { 
            switch(value){
                case -1: 
                case 0: label21.Text = ("No devices Found");break;                 case 1: label21.Text = ("Device List: " + value.ToString() + " device"); break;                default: label21.Text = ("Device List: " + value.ToString() + " devices");break;}
            
            }
        }

        /// <summary>
        /// Matches the access string exactly and case-sensitively. Any other value, such as "get"
        /// or an empty string, leaves both buttons as they were.
        /// </summary>
        public void GetSetButton(string field,Button getButton, Button setButton)
        {
            if (form.InvokeRequired)
            {
                form.Invoke(new Action<string, Button,Button>(GetSetButton), new object[] { field,getButton, setButton });
            }
            else
            {
                switch (field)
                {
                    case ("Get"): getButton.Enabled = true; setButton.Enabled = false; break;
                    case ("Set"): getButton.Enabled = false; setButton.Enabled = true; break;
                    case ("Get/Set"): getButton.Enabled = true; setButton.Enabled = true; break;
                    default: break;
                }
            }
        }

        /// <summary>
        /// Colours the root node black when the device answered and red when it did not. When
        /// indexDevices is beyond the node count, neither branch touches a node. It has no Invoke
        /// check of its own.
        /// </summary>
        public void IsAlive(bool alive, int indexDevices)
        {
                if ((alive == true) && !(treeView1.GetNodeCount(false) < (indexDevices + 1)))
              {
                treeView1.Nodes[indexDevices].ForeColor = Color.Black;
          }
            else if (!(treeView1.GetNodeCount(false) < (indexDevices + 1)))  treeView1.Nodes[indexDevices].ForeColor = Color.Red;
        }

        /// <summary>
        /// Colours child node 0, which is the device id added first by TreeView1Add: red when the
        /// flag is true, black otherwise. The device node and that child must already exist.
        /// </summary>
        public void SetDeviceColor(bool value, int deviceNumber)
        {
            if (form.InvokeRequired)
            {
                form.Invoke(new Action<bool, int>(SetDeviceColor), new object[] { value, deviceNumber});
            }
            else
            if (value == true) treeView1.Nodes[deviceNumber].Nodes[0].ForeColor = Color.Red;
            else treeView1.Nodes[deviceNumber].Nodes[0].ForeColor = Color.Black;
        }

      
        /// <summary>
        /// Auto-scrolls so the newest item stays in view. With a client height of 130 and
        /// ItemHeight 13, 10 rows are visible; with 25 items, TopIndex becomes 16. Math.Max keeps
        /// TopIndex at 0 while fewer items than rows exist.
        /// </summary>
        public void ListBoxAdd(string value, ListBox listBox)
        {
            if (form.InvokeRequired)
            {
                form.Invoke(new Action<string, ListBox>(ListBoxAdd), new object[] {value,listBox});

            }
            else
            {
                listBox.Items.Add(value);


                int visibleItems = listBox.ClientSize.Height / listBox.ItemHeight;
                listBox.TopIndex = Math.Max(listBox.Items.Count - visibleItems + 1, 0);

                // Invalidate followed by Update repaints at once instead of waiting for the next
                // paint message.
                listBox.Invalidate();
                listBox.Update();
            }
        }
        /// <summary>
        /// Overwrites the last item in place, which suits updating progress text on one line. On an
        /// empty list the index is -1 and the indexer throws ArgumentOutOfRangeException.
        /// </summary>
        public void SetListBoxLastLine(string value, ListBox listBox)
        {
            if (form.InvokeRequired)
            {
                form.Invoke(new Action<string, ListBox>(SetListBoxLastLine), new object[] { value,listBox });
            }
            else
            {
                int listBoxIndex = listBox.Items.Count - 1;

                listBox.Items[listBoxIndex] = value;

                int visibleItems = listBox.ClientSize.Height / listBox.ItemHeight;
                listBox.TopIndex = Math.Max(listBox.Items.Count - visibleItems + 1, 0);

                listBox.Invalidate();
                listBox.Update();
            }
        }
 
        public static void MessageBoxNack(byte response)
        {
        }
     
        /// <summary>
        /// A value of -1 clears the selection; any other index must lie within the item count.
        /// </summary>
        public void SetCombo1Index(int comboBoxIndex, ComboBox comboBox1)
        {
                if (form.InvokeRequired)
                {
                    form.Invoke(new MethodInvoker(
                     () => {SetCombo1Index(comboBoxIndex, comboBox1);}));
                }
                else
               comboBox1.SelectedIndex = comboBoxIndex;
        }

        public void SetIdentifyLabel(Label label46, List<Dispositivo> myListOfDevices, int indexDevices)
        {
            if (form.InvokeRequired)
            {
                form.Invoke(new MethodInvoker(

                        () => { SetIdentifyLabel(label46, myListOfDevices, indexDevices); }));
            }
            else
            {
                // The label text follows the device's current Identify flag, so it must be called
                // after that flag changes.
                label46.Text = (!(myListOfDevices[indexDevices].Identify)) ? "Identify Off" : "Identify On";  //aggiorna la label dell'identify per avere un feedback corretto con lo stato. 
                                
            }


        }

        public void TextboxAdd(string value, TextBox textBox)
        {
            if (form.InvokeRequired)
            {
                form.Invoke(new Action<string,TextBox>(TextboxAdd),
                    new object[] { value,textBox });
            }
            else
            {
                string textBoxFinal=textBox.Text;

                // New text goes before the old text, so the latest message is at the top, where
                // the view scrolls.
                textBox.Text = (value + Environment.NewLine + textBoxFinal);
                // The caret is moved to the start and scrolled both before and after the forced
                // repaint, so the view ends at the top, where the newest line was placed.
                textBox.SelectionStart = 0;
                textBox.ScrollToCaret();

                textBox.Invalidate();
                textBox.Update();
                textBox.SelectionStart = 0;
                textBox.ScrollToCaret();
            }
        }


        /// <summary>
        /// Enables or disables all six command buttons together.
        /// </summary>
        public void SetButtonsState(bool buttonState)
        {
            if (form.InvokeRequired)
            {
                form.Invoke(new Action<bool>(SetButtonsState),
                    new object[] { buttonState });
            }
            else
            {
                button5.Enabled = buttonState;
                button2.Enabled = buttonState;
                button1.Enabled = buttonState;
                button3.Enabled = buttonState;
                button4.Enabled = buttonState;
                button7.Enabled = buttonState;
            }
        }

        

        /// <summary>
        /// Expects i to equal the current root node count, so the node appended here is Nodes[i].
        /// The guard returns only when i is greater than the count. For example, on an empty tree,
        /// i = 0 adds node 0 and makes it bold.
        /// </summary>
        public void TreeView1Add(int i,List<Dispositivo> myListOfDevices, int count)
        {
   
             if (form.InvokeRequired)
            {
                // Logged on the worker thread, before control passes to the UI thread.
                Console.WriteLine("i: " + i.ToString()+ " numero di device "+myListOfDevices.Count.ToString()+" count "+count.ToString());
                form.Invoke(new Action<int, List<Dispositivo>,int>(TreeView1Add),
                    new object[] { i, myListOfDevices,count});
               
            }
            else
            {
                if (i > treeView1.Nodes.Count) return;
                treeView1.Nodes.Add(myListOfDevices[i].DeviceModelDescription);//Aggiungi nella prima TreeView

                treeView1.Nodes[i].Nodes.Add(myListOfDevices[i].DeviceId);//nel vettore id degli oggetti salvo

                // Device 0 starts bold, matching UpdateFontTreeview's default selection of index
                // 0. Each node gets a new Font here, not the cached fields.
                if (i != 0)
                { 
                    treeView1.Nodes[i].NodeFont = new Font(treeView1.Font.FontFamily, 9, FontStyle.Regular);//inizialmente setto il nome
                }
                else
                {
                    treeView1.Nodes[i].NodeFont = new Font(treeView1.Font.FontFamily, 9, FontStyle.Bold);//inizialmente setto il nome
                }

                

                // PersonalityNumber is 1-based while the description list is 0-based, so
                // personality 2 reads item 1.
                treeView1.Nodes[i].Nodes.Add("Personality: " + myListOfDevices[i].GetPersonalityDescriptionItem(myListOfDevices[i].PersonalityNumber - 1));
                treeView1.Nodes[i].Nodes.Add("Start Address: " + myListOfDevices[i].DmxStartAddress);

                // Already on the UI thread here, so SetDeviceColor runs directly. It relies on the
                // id child added just above being child 0.
                SetDeviceColor(myListOfDevices[i].Identify, i);
                
                // The forced repaint is skipped only for the last device (i == count - 1).
                // ExpandAll and Focus still run on every call.
                if (!(i == (count) - 1))
                {
                    treeView1.Invalidate();
                    treeView1.Update();
                }
                // Espande il  nodo

                treeView1.ExpandAll();
                treeView1.Focus();

            }
        }
        public void TreeView2Add(string field)
        {
            if (form.InvokeRequired)
            {
                form.Invoke(new Action<string>(TreeView2Add),
                    new object[] { field });
            }
            else
            {
            // Each add repaints at once, so parameters appear one by one during DisplayIndex's
            // loop.
            treeView2.Nodes.Add(field);//Aggiungi nella seconda TreeView questi nodi
            treeView2.Invalidate();
            treeView2.Update();
            }

        }

        public void TreeView3Add(string field)
        {
        if (form.InvokeRequired)
        {
                form.Invoke(new Action<string>(TreeView3Add),
                    new object[] { field });
        }
            else
            {
                treeView3.Nodes.Add(field);//Aggiungi nella terza TreeView questi nodi
                // Once there is more than one root, every root is collapsed, including the one
                // just added. A lone first root stays as it is.
                if (treeView3.Nodes.Count > 1)
                {
                   foreach (TreeNode node in this.treeView3.Nodes)
                   {
                      node.Collapse();
                   }
                }
                treeView3.Invalidate();
                treeView3.Update();
            }
        }

        /// <summary>
        /// Root number node must already exist, created by TreeView3Add. ExpandAll then reopens
        /// every node that TreeView3Add collapsed.
        /// </summary>
        public void TreeView3AddNodes(string field, int node)
        {
            if (form.InvokeRequired)
            {
                form.Invoke(new Action<string,int>(TreeView3AddNodes),
                    new object[] { field,node });
            }
            else
            {
                treeView3.Nodes[node].Nodes.Add(field);//Aggiungi nella terza TreeView questi nodi
                treeView3.Invalidate();
                treeView3.Update();
                treeView3.ExpandAll();

            }
        }
    }
}
