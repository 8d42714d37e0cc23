/*
 * Modal dialog for choosing an installed printer and, for that printer, a paper source and paper
 * size. The choice is copied into a PrintSettings object only when the dialog closes with OK and a
 * printer is selected. Picking a printer refills both paper lists from a PrinterSettings for that
 * printer and selects their first entries; fromForm later reads the same collections by those
 * indices.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace ELNEDOR.PrintLib
{
    public class PrintSetupForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Target of the dialog: a fresh object with the parameterless constructor, or the one
        /// passed in.
        /// </summary>
        public PrintSettings PrintSettings;

        private System.ComponentModel.IContainer components;
        private ComboBox printerSelectionCB;
        private Button printerSelectionReadBT;
        private Label printer;
        private ComboBox paperSourceCB;
        private Label paperSourceLabel;
        private Label paperTypeLabel;
        private ComboBox paperKindCB;
        private RadioButton landskapeRB;
        private RadioButton horizontalRB;
        private GroupBox groupBox1;
        private NumericUpDown maryginDownNUD;
        private NumericUpDown maryginRightNUD;
        private NumericUpDown maryginLeftNUD;
        private NumericUpDown maryginUpNUD;
        private CheckBox pageNumbersChB;
        private NumericUpDown numericUpDown1;
        private CheckBox checkBox1;
        private CheckBox checkBox2;
        private Button button1;
        private Button button2;
        private Button button3;
        private Button button4;
        private Button okBT;
        private Button cancelBT;

        public PrintSetupForm()
        {
            InitializeComponent();
            PrintSettings = new PrintSettings();
            

        }

        public PrintSetupForm(PrintSettings ps)
        {
            InitializeComponent();
            PrintSettings = ps;
        }

        /// <summary>
        /// Hides Form.ShowDialog, so this check runs only when called through a PrintSetupForm
        /// reference. With no installed printer it shows a message and returns Cancel without
        /// opening the form; otherwise it lists the printers first.
        /// </summary>
        public new DialogResult ShowDialog()
        {
            if (PrinterSettings.InstalledPrinters.Count > 0)
            {
                wczytajDrukarkiSystemowe();
                return base.ShowDialog();
            }
            else
            {
                MessageBox.Show("Brak zainstalowanej drukarki","Błąd");
                return DialogResult.Cancel;
            }
        }

        private void printerSelectionReadBT_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Lists installed printer names without selecting one, so the paper lists stay empty until
        /// the user picks a printer.
        /// </summary>
        private void wczytajDrukarkiSystemowe()
        {
            printerSelectionCB.Items.Clear();
            foreach(String s in PrinterSettings.InstalledPrinters)
            {
                printerSelectionCB.Items.Add(s);
            }
        }
        
        /// <summary>
        /// Queries a new PrinterSettings for the selected printer. Selecting the first source and
        /// size keeps SelectedIndex usable by fromForm whenever the printer reports any.
        /// </summary>
        private void printerSelectionCB_SelectedIndexChanged(object sender, EventArgs e)
        {
            paperSourceCB.Items.Clear();
            PrinterSettings ps = new PrinterSettings();
            ps.PrinterName = printerSelectionCB.SelectedItem.ToString();
            foreach (PaperSource s in ps.PaperSources)
            {
                paperSourceCB.Items.Add(s.SourceName);
            }
            if(paperSourceCB.Items.Count > 0)
                paperSourceCB.SelectedIndex = 0;

            paperKindCB.Items.Clear();
            foreach (PaperSize pz in ps.PaperSizes)
            {
                paperKindCB.Items.Add(pz.PaperName);
            }
            if (paperKindCB.Items.Count > 0)
                paperKindCB.SelectedIndex = 0;
        
        }

        /// <summary>
        /// The combo indices map back to PaperSources and PaperSizes because both combos were
        /// filled from the same printer in collection order.
        /// </summary>
        private void fromForm()
        {
            PrinterSettings ps = new PrinterSettings();
            ps.PrinterName = printerSelectionCB.SelectedItem.ToString();
            PrintSettings.PrinterSelected = printerSelectionCB.Text;
            PrintSettings.PaperSource = ps.PaperSources[paperSourceCB.SelectedIndex];
            PrintSettings.PaperSize = ps.PaperSizes[paperKindCB.SelectedIndex];
        }

        /// <summary>
        /// Cancel, Escape or closing with no printer selected leaves PrintSettings untouched.
        /// </summary>
        private void PrintSetupForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.DialogResult == DialogResult.OK && printerSelectionCB.SelectedItem != null)
                fromForm();
        }

        private void paperKindCB_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void paperSourceCB_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        #region Windows Forms Designer generated code

        ///<summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// okBT and cancelBT carry DialogResult values, so clicking them closes the dialog with
        /// that result, and AcceptButton and CancelButton map Enter and Escape to them. FormClosed
        /// is wired to PrintSetupForm_FormClosed.
        /// </summary>
        private void InitializeComponent()
        {
            this.printerSelectionCB = new global::System.Windows.Forms.ComboBox();
            this.printerSelectionReadBT = new global::System.Windows.Forms.Button();
            this.printer = new global::System.Windows.Forms.Label();
            this.paperSourceCB = new global::System.Windows.Forms.ComboBox();
            this.paperSourceLabel = new global::System.Windows.Forms.Label();
            this.paperTypeLabel = new global::System.Windows.Forms.Label();
            this.paperKindCB = new global::System.Windows.Forms.ComboBox();
            this.landskapeRB = new global::System.Windows.Forms.RadioButton();
            this.horizontalRB = new global::System.Windows.Forms.RadioButton();
            this.groupBox1 = new global::System.Windows.Forms.GroupBox();
            this.maryginDownNUD = new global::System.Windows.Forms.NumericUpDown();
            this.maryginRightNUD = new global::System.Windows.Forms.NumericUpDown();
            this.maryginLeftNUD = new global::System.Windows.Forms.NumericUpDown();
            this.maryginUpNUD = new global::System.Windows.Forms.NumericUpDown();
            this.pageNumbersChB = new global::System.Windows.Forms.CheckBox();
            this.numericUpDown1 = new global::System.Windows.Forms.NumericUpDown();
            this.checkBox1 = new global::System.Windows.Forms.CheckBox();
            this.checkBox2 = new global::System.Windows.Forms.CheckBox();
            this.button1 = new global::System.Windows.Forms.Button();
            this.button2 = new global::System.Windows.Forms.Button();
            this.button3 = new global::System.Windows.Forms.Button();
            this.button4 = new global::System.Windows.Forms.Button();
            this.okBT = new global::System.Windows.Forms.Button();
            this.cancelBT = new global::System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.maryginDownNUD)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.maryginRightNUD)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.maryginLeftNUD)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.maryginUpNUD)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.SuspendLayout();
            // 
            // printerSelectionCB
            // 
            this.printerSelectionCB.FormattingEnabled = true;
            this.printerSelectionCB.Location = new global::System.Drawing.Point(102, 12);
            this.printerSelectionCB.Name = "printerSelectionCB";
            this.printerSelectionCB.Size = new global::System.Drawing.Size(229, 21);
            this.printerSelectionCB.TabIndex = 0;
            this.printerSelectionCB.SelectedIndexChanged += new global::System.EventHandler(this.printerSelectionCB_SelectedIndexChanged);
            // 
            // printerSelectionReadBT
            // 
            this.printerSelectionReadBT.Location = new global::System.Drawing.Point(411, 10);
            this.printerSelectionReadBT.Name = "printerSelectionReadBT";
            this.printerSelectionReadBT.Size = new global::System.Drawing.Size(75, 23);
            this.printerSelectionReadBT.TabIndex = 1;
            this.printerSelectionReadBT.Text = "wczytaj";
            this.printerSelectionReadBT.UseVisualStyleBackColor = true;
            this.printerSelectionReadBT.Click += new global::System.EventHandler(this.printerSelectionReadBT_Click);
            // 
            // printer
            // 
            this.printer.AutoSize = true;
            this.printer.Location = new global::System.Drawing.Point(45, 15);
            this.printer.Name = "printer";
            this.printer.Size = new global::System.Drawing.Size(51, 13);
            this.printer.TabIndex = 2;
            this.printer.Text = "Drukarka";
            // 
            // paperSourceCB
            // 
            this.paperSourceCB.FormattingEnabled = true;
            this.paperSourceCB.Location = new global::System.Drawing.Point(102, 39);
            this.paperSourceCB.Name = "paperSourceCB";
            this.paperSourceCB.Size = new global::System.Drawing.Size(229, 21);
            this.paperSourceCB.TabIndex = 3;
            this.paperSourceCB.SelectedIndexChanged += new global::System.EventHandler(this.paperSourceCB_SelectedIndexChanged);
            // 
            // paperSourceLabel
            // 
            this.paperSourceLabel.AutoSize = true;
            this.paperSourceLabel.Location = new global::System.Drawing.Point(19, 42);
            this.paperSourceLabel.Name = "paperSourceLabel";
            this.paperSourceLabel.Size = new global::System.Drawing.Size(77, 13);
            this.paperSourceLabel.TabIndex = 4;
            this.paperSourceLabel.Text = "Źródło papieru";
            // 
            // paperTypeLabel
            // 
            this.paperTypeLabel.AutoSize = true;
            this.paperTypeLabel.Location = new global::System.Drawing.Point(19, 69);
            this.paperTypeLabel.Name = "paperTypeLabel";
            this.paperTypeLabel.Size = new global::System.Drawing.Size(77, 13);
            this.paperTypeLabel.TabIndex = 6;
            this.paperTypeLabel.Text = "Format papieru";
            // 
            // paperKindCB
            // 
            this.paperKindCB.FormattingEnabled = true;
            this.paperKindCB.Location = new global::System.Drawing.Point(102, 66);
            this.paperKindCB.Name = "paperKindCB";
            this.paperKindCB.Size = new global::System.Drawing.Size(229, 21);
            this.paperKindCB.TabIndex = 5;
            this.paperKindCB.SelectedIndexChanged += new global::System.EventHandler(this.paperKindCB_SelectedIndexChanged);
            // 
            // landskapeRB
            // 
            this.landskapeRB.AutoSize = true;
            this.landskapeRB.Location = new global::System.Drawing.Point(22, 94);
            this.landskapeRB.Name = "landskapeRB";
            this.landskapeRB.Size = new global::System.Drawing.Size(66, 17);
            this.landskapeRB.TabIndex = 9;
            this.landskapeRB.TabStop = true;
            this.landskapeRB.Text = "Pionowo";
            this.landskapeRB.UseVisualStyleBackColor = true;
            // 
            // horizontalRB
            // 
            this.horizontalRB.AutoSize = true;
            this.horizontalRB.Location = new global::System.Drawing.Point(94, 93);
            this.horizontalRB.Name = "horizontalRB";
            this.horizontalRB.Size = new global::System.Drawing.Size(65, 17);
            this.horizontalRB.TabIndex = 10;
            this.horizontalRB.TabStop = true;
            this.horizontalRB.Text = "Poziomo";
            this.horizontalRB.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.maryginDownNUD);
            this.groupBox1.Controls.Add(this.maryginRightNUD);
            this.groupBox1.Controls.Add(this.maryginLeftNUD);
            this.groupBox1.Controls.Add(this.maryginUpNUD);
            this.groupBox1.Location = new global::System.Drawing.Point(22, 111);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new global::System.Drawing.Size(214, 79);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Marginesy";
            // 
            // maryginDownNUD
            // 
            this.maryginDownNUD.Location = new global::System.Drawing.Point(63, 55);
            this.maryginDownNUD.Name = "maryginDownNUD";
            this.maryginDownNUD.Size = new global::System.Drawing.Size(90, 20);
            this.maryginDownNUD.TabIndex = 3;
            // 
            // maryginRightNUD
            // 
            this.maryginRightNUD.Location = new global::System.Drawing.Point(118, 33);
            this.maryginRightNUD.Name = "maryginRightNUD";
            this.maryginRightNUD.Size = new global::System.Drawing.Size(90, 20);
            this.maryginRightNUD.TabIndex = 2;
            // 
            // maryginLeftNUD
            // 
            this.maryginLeftNUD.Location = new global::System.Drawing.Point(6, 33);
            this.maryginLeftNUD.Name = "maryginLeftNUD";
            this.maryginLeftNUD.Size = new global::System.Drawing.Size(90, 20);
            this.maryginLeftNUD.TabIndex = 1;
            // 
            // maryginUpNUD
            // 
            this.maryginUpNUD.Location = new global::System.Drawing.Point(63, 11);
            this.maryginUpNUD.Name = "maryginUpNUD";
            this.maryginUpNUD.Size = new global::System.Drawing.Size(90, 20);
            this.maryginUpNUD.TabIndex = 0;
            // 
            // pageNumbersChB
            // 
            this.pageNumbersChB.AutoSize = true;
            this.pageNumbersChB.Location = new global::System.Drawing.Point(22, 193);
            this.pageNumbersChB.Name = "pageNumbersChB";
            this.pageNumbersChB.Size = new global::System.Drawing.Size(114, 17);
            this.pageNumbersChB.TabIndex = 12;
            this.pageNumbersChB.Text = "Numerój strony od:";
            this.pageNumbersChB.UseVisualStyleBackColor = true;
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new global::System.Drawing.Point(140, 192);
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new global::System.Drawing.Size(90, 20);
            this.numericUpDown1.TabIndex = 13;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new global::System.Drawing.Point(236, 193);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new global::System.Drawing.Size(142, 17);
            this.checkBox1.TabIndex = 15;
            this.checkBox1.Text = "zapamiętaj ostatni numer";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new global::System.Drawing.Point(22, 216);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new global::System.Drawing.Size(129, 17);
            this.checkBox2.TabIndex = 16;
            this.checkBox2.Text = "Pierwsza strona pusta";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.Location = new global::System.Drawing.Point(22, 293);
            this.button1.Name = "button1";
            this.button1.Size = new global::System.Drawing.Size(75, 23);
            this.button1.TabIndex = 17;
            this.button1.Text = "Zaawansowane";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.Location = new global::System.Drawing.Point(242, 119);
            this.button2.Name = "button2";
            this.button2.Size = new global::System.Drawing.Size(151, 23);
            this.button2.TabIndex = 18;
            this.button2.Text = "Drukuj stronę kalibracyjną";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // button3
            // 
            this.button3.Location = new global::System.Drawing.Point(236, 293);
            this.button3.Name = "button3";
            this.button3.Size = new global::System.Drawing.Size(75, 23);
            this.button3.TabIndex = 19;
            this.button3.Text = "Drukuj";
            this.button3.UseVisualStyleBackColor = true;
            // 
            // button4
            // 
            this.button4.Location = new global::System.Drawing.Point(318, 293);
            this.button4.Name = "button4";
            this.button4.Size = new global::System.Drawing.Size(75, 23);
            this.button4.TabIndex = 20;
            this.button4.Text = "Podgląd";
            this.button4.UseVisualStyleBackColor = true;
            // 
            // okBT
            // 
            this.okBT.DialogResult = global::System.Windows.Forms.DialogResult.OK;
            this.okBT.Location = new global::System.Drawing.Point(236, 234);
            this.okBT.Name = "okBT";
            this.okBT.Size = new global::System.Drawing.Size(75, 23);
            this.okBT.TabIndex = 21;
            this.okBT.Text = "OK";
            this.okBT.UseVisualStyleBackColor = true;
            // 
            // cancelBT
            // 
            this.cancelBT.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
            this.cancelBT.Location = new global::System.Drawing.Point(317, 234);
            this.cancelBT.Name = "cancelBT";
            this.cancelBT.Size = new global::System.Drawing.Size(75, 23);
            this.cancelBT.TabIndex = 22;
            this.cancelBT.Text = "Anuluj";
            this.cancelBT.UseVisualStyleBackColor = true;
            // 
            // PrintSetupForm
            // 
            this.AcceptButton = this.okBT;
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelBT;
            this.ClientSize = new global::System.Drawing.Size(542, 356);
            this.Controls.Add(this.cancelBT);
            this.Controls.Add(this.okBT);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.checkBox2);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.numericUpDown1);
            this.Controls.Add(this.pageNumbersChB);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.horizontalRB);
            this.Controls.Add(this.landskapeRB);
            this.Controls.Add(this.paperTypeLabel);
            this.Controls.Add(this.paperKindCB);
            this.Controls.Add(this.paperSourceLabel);
            this.Controls.Add(this.paperSourceCB);
            this.Controls.Add(this.printer);
            this.Controls.Add(this.printerSelectionReadBT);
            this.Controls.Add(this.printerSelectionCB);
            this.Name = "PrintSetupForm";
            this.Text = "PrintSetupForm";
            this.FormClosed += new global::System.Windows.Forms.FormClosedEventHandler(this.PrintSetupForm_FormClosed);
            this.groupBox1.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.maryginDownNUD)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.maryginRightNUD)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.maryginLeftNUD)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.maryginUpNUD)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
