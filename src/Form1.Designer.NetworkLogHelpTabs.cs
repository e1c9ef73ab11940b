/*
 * Lays out and wires up the calibration panels, the extended settings tab, the log and help tabs,
 * the status bar, the filling panel, a timer, the serial port's data event and the form itself.
 * For each control it sets a pixel position relative to its parent, a size, a keyboard tab order
 * and visible text, most of it Chinese captions. For interactive controls it also attaches Click,
 * TextChanged, CheckedChanged, Enter or SizeChanged handlers that are members of the Form1 partial
 * class. Containers receive their children through Controls.Add, which fixes both nesting and
 * stacking order. The serial port's DataReceived handler is raised by SerialPort on a worker
 * thread, not the UI thread, so it must marshal before touching any control configured here. The
 * method ends by resuming layout on the form's containers so that pending positions and docking
 * take effect.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
namespace EvdaNex
{
    partial class Form1
    {
        /// <summary>
        /// Each control is reached through a field of this form, so each of those fields must
        /// already hold a constructed control when this runs. A null field throws
        /// NullReferenceException at its first property set. Every assignment after that point is
        /// then skipped, including the ResumeLayout calls at the end, which leaves the window
        /// partly laid out. Call it once per form instance: each "+=" below adds another handler,
        /// so a second run would make every wired event fire twice.
        /// </summary>
        private void InitializeNetworkLogHelpTabs()
        {
            // Reads resources compiled for the Form1 type. Here it is used only once, near the
            // end, to load the window icon under the key "$this.Icon". If that key is absent,
            // GetObject returns null and the cast passes the null through to Icon.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            // 
            // textBoxPackVolt1
            // 
            this.textBoxPackVolt1.Location = new System.Drawing.Point(173, 42);
            // Location is in pixels from the top-left of whatever container holds the control.
            // This method adds textBoxPackVolt1 to no container, so where it appears on screen
            // depends on which parent it is added to.
            this.textBoxPackVolt1.Name = "textBoxPackVolt1";
            // For a single-line TextBox, WinForms derives the height from the font, so the 21 here
            // records that font height. Changing only Height has no lasting effect unless
            // Multiline is turned on, as it is for textBoxResult further down.
            this.textBoxPackVolt1.Size = new System.Drawing.Size(100, 21);
            // TabIndex orders keyboard focus only among siblings of the same parent. Gaps between
            // values do not matter, only their relative order. Labels cannot take focus, so a
            // label's TabIndex only positions it in that sequence.
            this.textBoxPackVolt1.TabIndex = 33;
            // 
            // label119
            // 
            this.label119.AutoSize = true;
            // Text boxes in this column sit 5 pixels above their labels so that the two line up by
            // center. For this pair: the label spans y 47 to 59 (center 53) and the 21-pixel box
            // spans 42 to 63 (center 52.5). label113 at y 109 with textBoxTotalVoltM at y 104
            // keeps the same 5-pixel offset.
            this.label119.Location = new System.Drawing.Point(10, 47);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(77, 12);
            this.label119.TabIndex = 32;
            // The caption reads "voltage calibration 1 (V)". AutoSize is on, so the 77x12 size is
            // recomputed from the text and font; a longer or translated caption widens the label
            // on its own.
            this.label119.Text = "电压标定1(V)";
            // 
            // radioButtonTotalVoltM
            // 
            this.radioButtonTotalVoltM.AutoSize = true;
            this.radioButtonTotalVoltM.Location = new System.Drawing.Point(6, 28);
            this.radioButtonTotalVoltM.Name = "radioButtonTotalVoltM";
            // With AutoSize and no Text, the radio button measures just its 14x13 circle glyph, so
            // there is no caption to click.
            this.radioButtonTotalVoltM.Size = new System.Drawing.Size(14, 13);
            this.radioButtonTotalVoltM.TabIndex = 31;
            // TabStop true would let the button take part in keyboard navigation, but the Visible
            // = false below keeps it out. Hidden controls are skipped by Tab and cannot be
            // clicked, yet code can still read and set Checked.
            this.radioButtonTotalVoltM.TabStop = true;
            this.radioButtonTotalVoltM.UseVisualStyleBackColor = true;
            this.radioButtonTotalVoltM.Visible = false;
            // 
            // radioButtonTotalVoltZ
            // 
            this.radioButtonTotalVoltZ.AutoSize = true;
            // WinForms unchecks a radio button automatically only when a sibling in the same
            // parent container is checked. This method puts radioButtonTotalVoltM and
            // radioButtonTotalVoltZ in no container, so whether they exclude each other depends on
            // where they are added.
            this.radioButtonTotalVoltZ.Location = new System.Drawing.Point(9, 74);
            this.radioButtonTotalVoltZ.Name = "radioButtonTotalVoltZ";
            this.radioButtonTotalVoltZ.Size = new System.Drawing.Size(14, 13);
            this.radioButtonTotalVoltZ.TabIndex = 30;
            this.radioButtonTotalVoltZ.TabStop = true;
            this.radioButtonTotalVoltZ.UseVisualStyleBackColor = true;
            this.radioButtonTotalVoltZ.Visible = false;
            // 
            // textBoxTotalVoltM
            // 
            this.textBoxTotalVoltM.Location = new System.Drawing.Point(173, 104);
            this.textBoxTotalVoltM.Name = "textBoxTotalVoltM";
            this.textBoxTotalVoltM.Size = new System.Drawing.Size(100, 21);
            // At y 104 with label113 ("voltage calibration 2 (V)"), this box forms the second
            // voltage row, 62 pixels below the first row at y 42.
            this.textBoxTotalVoltM.TabIndex = 26;
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Location = new System.Drawing.Point(10, 109);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(77, 12);
            this.label113.TabIndex = 19;
            this.label113.Text = "电压标定2(V)";
            // 
            // groupBox28
            // 
            this.groupBox28.Controls.Add(this.buttonAfeDCZ);
            this.groupBox28.Controls.Add(this.buttonAFECZ);
            this.groupBox28.Controls.Add(this.buttonAfeIZ);
            this.groupBox28.Controls.Add(this.textBox1);
            this.groupBox28.Controls.Add(this.radioButtonAfeNecCurrent);
            this.groupBox28.Controls.Add(this.radioButtonAfePosCurrent);
            this.groupBox28.Controls.Add(this.radioButtonAfeCurrent);
            this.groupBox28.Controls.Add(this.textBoxAfeNecCurrent);
            this.groupBox28.Controls.Add(this.textBoxAfePosCurrent);
            this.groupBox28.Controls.Add(this.label108);
            this.groupBox28.Controls.Add(this.label107);
            this.groupBox28.Controls.Add(this.label106);
            this.groupBox28.Location = new System.Drawing.Point(279, 10);
            this.groupBox28.Name = "groupBox28";
            // Sized to enclose its lowest child: buttonAfeDCZ ends at y 134 + 38 = 172 and x 305 +
            // 75 = 380, inside the 420x186 box.
            this.groupBox28.Size = new System.Drawing.Size(420, 186);
            this.groupBox28.TabIndex = 1;
            // A group box with TabStop false is not itself a Tab target; keyboard focus moves
            // straight to its children in their TabIndex order.
            this.groupBox28.TabStop = false;
            // The caption reads "total current calibration". The box holds three rows, each with a
            // label, an input box and a calibrate button.
            this.groupBox28.Text = "总电流标定";
            // 
            // buttonAfeDCZ
            // 
            this.buttonAfeDCZ.Location = new System.Drawing.Point(305, 134);
            this.buttonAfeDCZ.Name = "buttonAfeDCZ";
            // Each 38-pixel calibrate button is placed to span its row. buttonAfeIZ (y 37 to 75)
            // covers textBox1 at y 45 and label106 ("zero point calibration") at y 53. buttonAFECZ
            // (y 85 to 123) covers the charge-current row at y 92 and 97. buttonAfeDCZ (y 134 to
            // 172) covers the discharge-current row at y 139 and 146.
            this.buttonAfeDCZ.Size = new System.Drawing.Size(75, 38);
            this.buttonAfeDCZ.TabIndex = 35;
            // The caption on all three buttons reads "calibrate". Only the Click handler attached
            // to each button tells them apart.
            this.buttonAfeDCZ.Text = "标定";
            this.buttonAfeDCZ.UseVisualStyleBackColor = true;
            // Attaching with "+=" adds to any handlers already present, so the handler runs once
            // per click only as long as this wiring runs once.
            this.buttonAfeDCZ.Click += new System.EventHandler(this.buttonAfeDCZ_Click);
            // 
            // buttonAFECZ
            // 
            this.buttonAFECZ.Location = new System.Drawing.Point(305, 85);
            this.buttonAFECZ.Name = "buttonAFECZ";
            this.buttonAFECZ.Size = new System.Drawing.Size(75, 38);
            this.buttonAFECZ.TabIndex = 34;
            this.buttonAFECZ.Text = "标定";
            this.buttonAFECZ.UseVisualStyleBackColor = true;
            this.buttonAFECZ.Click += new System.EventHandler(this.buttonAFECZ_Click);
            // 
            // buttonAfeIZ
            // 
            this.buttonAfeIZ.Location = new System.Drawing.Point(305, 37);
            this.buttonAfeIZ.Name = "buttonAfeIZ";
            this.buttonAfeIZ.Size = new System.Drawing.Size(75, 38);
            this.buttonAfeIZ.TabIndex = 33;
            this.buttonAfeIZ.Text = "标定";
            this.buttonAfeIZ.UseVisualStyleBackColor = true;
            this.buttonAfeIZ.Click += new System.EventHandler(this.buttonAfeIZ_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(173, 45);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(100, 21);
            this.textBox1.TabIndex = 33;
            // 
            // radioButtonAfeNecCurrent
            // 
            this.radioButtonAfeNecCurrent.AutoSize = true;
            // The three hidden radio buttons sit in one row at y 20, at x 13, 52 and 83. Because
            // they share groupBox28 as parent, checking any one from code clears the other two.
            this.radioButtonAfeNecCurrent.Location = new System.Drawing.Point(83, 20);
            this.radioButtonAfeNecCurrent.Name = "radioButtonAfeNecCurrent";
            this.radioButtonAfeNecCurrent.Size = new System.Drawing.Size(14, 13);
            this.radioButtonAfeNecCurrent.TabIndex = 32;
            this.radioButtonAfeNecCurrent.TabStop = true;
            this.radioButtonAfeNecCurrent.UseVisualStyleBackColor = true;
            // Hidden, so the user cannot change this selection; only code setting Checked can, and
            // it still raises CheckedChanged if handlers are attached elsewhere.
            this.radioButtonAfeNecCurrent.Visible = false;
            // 
            // radioButtonAfePosCurrent
            // 
            this.radioButtonAfePosCurrent.AutoSize = true;
            this.radioButtonAfePosCurrent.Location = new System.Drawing.Point(52, 20);
            this.radioButtonAfePosCurrent.Name = "radioButtonAfePosCurrent";
            this.radioButtonAfePosCurrent.Size = new System.Drawing.Size(14, 13);
            this.radioButtonAfePosCurrent.TabIndex = 31;
            this.radioButtonAfePosCurrent.TabStop = true;
            this.radioButtonAfePosCurrent.UseVisualStyleBackColor = true;
            this.radioButtonAfePosCurrent.Visible = false;
            // 
            // radioButtonAfeCurrent
            // 
            this.radioButtonAfeCurrent.AutoSize = true;
            this.radioButtonAfeCurrent.Location = new System.Drawing.Point(13, 20);
            this.radioButtonAfeCurrent.Name = "radioButtonAfeCurrent";
            this.radioButtonAfeCurrent.Size = new System.Drawing.Size(14, 13);
            this.radioButtonAfeCurrent.TabIndex = 30;
            this.radioButtonAfeCurrent.TabStop = true;
            this.radioButtonAfeCurrent.UseVisualStyleBackColor = true;
            this.radioButtonAfeCurrent.Visible = false;
            // 
            // textBoxAfeNecCurrent
            // 
            this.textBoxAfeNecCurrent.Location = new System.Drawing.Point(173, 139);
            // Sits on the discharge-current row beside label108; textBoxAfePosCurrent at y 92 sits
            // on the charge-current row beside label107.
            this.textBoxAfeNecCurrent.Name = "textBoxAfeNecCurrent";
            this.textBoxAfeNecCurrent.Size = new System.Drawing.Size(100, 21);
            this.textBoxAfeNecCurrent.TabIndex = 28;
            // 
            // textBoxAfePosCurrent
            // 
            this.textBoxAfePosCurrent.Location = new System.Drawing.Point(173, 92);
            this.textBoxAfePosCurrent.Name = "textBoxAfePosCurrent";
            this.textBoxAfePosCurrent.Size = new System.Drawing.Size(100, 21);
            this.textBoxAfePosCurrent.TabIndex = 26;
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Location = new System.Drawing.Point(10, 146);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(95, 12);
            this.label108.TabIndex = 21;
            // The caption reads "discharge current calibration (A)", the third row of the
            // total-current group.
            this.label108.Text = "放电电流标定(A)";
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Location = new System.Drawing.Point(10, 97);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(95, 12);
            this.label107.TabIndex = 19;
            // The caption reads "charge current calibration (A)", the second row.
            this.label107.Text = "充电电流标定(A)";
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Location = new System.Drawing.Point(10, 53);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(53, 12);
            this.label106.TabIndex = 17;
            // The caption reads "zero point calibration", the first row. Unlike the other two
            // rows, it has no unit in parentheses.
            this.label106.Text = "零点标定";
            // 
            // groupBox27
            // 
            this.groupBox27.Controls.Add(this.buttonSocCalib);
            // Rows in this group step 45 pixels apart in the order SOC1, SOC2, SOH1, SOH2, full
            // capacity 1, full capacity 2, remaining capacity 1, remaining capacity 2. The boxes
            // sit at y 37, 82, 127, 172, 217, 262, 307 and 352, and each label sits 4 pixels
            // lower.
            this.groupBox27.Controls.Add(this.textBoxFullCapSet2);
            this.groupBox27.Controls.Add(this.label117);
            this.groupBox27.Controls.Add(this.textBoxResuCapSet2);
            this.groupBox27.Controls.Add(this.label116);
            this.groupBox27.Controls.Add(this.textBoxSohSet2);
            this.groupBox27.Controls.Add(this.label115);
            this.groupBox27.Controls.Add(this.textBoxSocSet2);
            this.groupBox27.Controls.Add(this.label112);
            this.groupBox27.Controls.Add(this.label103);
            this.groupBox27.Controls.Add(this.textBoxResuCapSet1);
            this.groupBox27.Controls.Add(this.textBoxFullCapSet1);
            this.groupBox27.Controls.Add(this.textBoxSohSet1);
            this.groupBox27.Controls.Add(this.textBoxSocSet1);
            this.groupBox27.Controls.Add(this.label102);
            this.groupBox27.Controls.Add(this.label101);
            this.groupBox27.Controls.Add(this.label100);
            this.groupBox27.Controls.Add(this.checkBoxSocMark);
            this.groupBox27.Location = new System.Drawing.Point(8, 216);
            this.groupBox27.Name = "groupBox27";
            // The calibrate button ends at y 381 + 38 = 419, leaving 23 pixels of the 442-pixel
            // height below it.
            this.groupBox27.Size = new System.Drawing.Size(268, 442);
            this.groupBox27.TabIndex = 0;
            this.groupBox27.TabStop = false;
            // The caption reads "SOC calibration".
            this.groupBox27.Text = "SOC标定";
            // Enter fires when keyboard or mouse focus moves into any child of the group, not when
            // the pointer merely passes over it.
            this.groupBox27.Enter += new System.EventHandler(this.groupBox27_Enter);
            // 
            // buttonSocCalib
            // 
            this.buttonSocCalib.Location = new System.Drawing.Point(69, 381);
            this.buttonSocCalib.Name = "buttonSocCalib";
            this.buttonSocCalib.Size = new System.Drawing.Size(75, 38);
            this.buttonSocCalib.TabIndex = 34;
            // The caption reads "calibrate". This one button serves the whole SOC group.
            this.buttonSocCalib.Text = "标定";
            this.buttonSocCalib.UseVisualStyleBackColor = true;
            this.buttonSocCalib.Click += new System.EventHandler(this.buttonSocCalib_Click);
            // 
            // textBoxFullCapSet2
            // 
            this.textBoxFullCapSet2.Enabled = false;
            this.textBoxFullCapSet2.Location = new System.Drawing.Point(144, 262);
            this.textBoxFullCapSet2.Name = "textBoxFullCapSet2";
            this.textBoxFullCapSet2.Size = new System.Drawing.Size(100, 21);
            this.textBoxFullCapSet2.TabIndex = 33;
            this.textBoxFullCapSet2.TextChanged += new System.EventHandler(this.textBoxFullCapSet2_TextChanged);
            // 
            // label117
            // 
            this.label117.AutoSize = true;
            this.label117.Location = new System.Drawing.Point(15, 266);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(83, 12);
            this.label117.TabIndex = 32;
            // The caption reads "full charge capacity 2 (AH)".
            this.label117.Text = "满充容量2(AH)";
            // 
            // textBoxResuCapSet2
            // 
            this.textBoxResuCapSet2.Enabled = false;
            this.textBoxResuCapSet2.Location = new System.Drawing.Point(144, 352);
            this.textBoxResuCapSet2.Name = "textBoxResuCapSet2";
            this.textBoxResuCapSet2.Size = new System.Drawing.Size(100, 21);
            this.textBoxResuCapSet2.TabIndex = 31;
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.Location = new System.Drawing.Point(15, 356);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(83, 12);
            this.label116.TabIndex = 30;
            // The caption reads "remaining capacity 2 (AH)".
            this.label116.Text = "剩余容量2(AH)";
            // 
            // textBoxSohSet2
            // 
            this.textBoxSohSet2.Enabled = false;
            this.textBoxSohSet2.Location = new System.Drawing.Point(144, 172);
            this.textBoxSohSet2.Name = "textBoxSohSet2";
            this.textBoxSohSet2.Size = new System.Drawing.Size(100, 21);
            this.textBoxSohSet2.TabIndex = 29;
            // 
            // label115
            // 
            this.label115.AutoSize = true;
            this.label115.Location = new System.Drawing.Point(15, 176);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(47, 12);
            this.label115.TabIndex = 28;
            this.label115.Text = "SOH2(%)";
            // 
            // textBoxSocSet2
            // 
            this.textBoxSocSet2.Enabled = false;
            this.textBoxSocSet2.Location = new System.Drawing.Point(144, 82);
            this.textBoxSocSet2.Name = "textBoxSocSet2";
            this.textBoxSocSet2.Size = new System.Drawing.Size(100, 21);
            this.textBoxSocSet2.TabIndex = 27;
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.Location = new System.Drawing.Point(15, 86);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(47, 12);
            this.label112.TabIndex = 26;
            this.label112.Text = "SOC2(%)";
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Location = new System.Drawing.Point(15, 221);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(83, 12);
            this.label103.TabIndex = 18;
            // The caption reads "full charge capacity 1 (AH)".
            this.label103.Text = "满充容量1(AH)";
            // 
            // textBoxResuCapSet1
            // 
            this.textBoxResuCapSet1.Enabled = false;
            this.textBoxResuCapSet1.Location = new System.Drawing.Point(144, 307);
            this.textBoxResuCapSet1.Name = "textBoxResuCapSet1";
            this.textBoxResuCapSet1.Size = new System.Drawing.Size(100, 21);
            // Tab order in this group follows TabIndex but skips disabled and hidden controls.
            // Traced: textBoxSocSet1 (1), then textBoxSohSet1 (21), then textBoxFullCapSet1 (23),
            // then buttonSocCalib (34). textBoxResuCapSet1 (22), the set-2 boxes (27 to 33) and
            // the hidden checkBoxSocMark (15) are passed over.
            this.textBoxResuCapSet1.TabIndex = 22;
            // 
            // textBoxFullCapSet1
            // 
            this.textBoxFullCapSet1.Location = new System.Drawing.Point(144, 217);
            this.textBoxFullCapSet1.Name = "textBoxFullCapSet1";
            this.textBoxFullCapSet1.Size = new System.Drawing.Size(100, 21);
            this.textBoxFullCapSet1.TabIndex = 23;
            // Each of the three editable boxes has its own TextChanged handler, which runs on
            // every keystroke, not only when editing ends.
            this.textBoxFullCapSet1.TextChanged += new System.EventHandler(this.textBoxFullCapSet1_TextChanged);
            // 
            // textBoxSohSet1
            // 
            this.textBoxSohSet1.Location = new System.Drawing.Point(144, 127);
            this.textBoxSohSet1.Name = "textBoxSohSet1";
            this.textBoxSohSet1.Size = new System.Drawing.Size(100, 21);
            this.textBoxSohSet1.TabIndex = 21;
            this.textBoxSohSet1.TextChanged += new System.EventHandler(this.textBoxSohSet1_TextChanged);
            // 
            // textBoxSocSet1
            // 
            this.textBoxSocSet1.Location = new System.Drawing.Point(144, 37);
            this.textBoxSocSet1.Name = "textBoxSocSet1";
            this.textBoxSocSet1.Size = new System.Drawing.Size(100, 21);
            this.textBoxSocSet1.TabIndex = 1;
            this.textBoxSocSet1.TextChanged += new System.EventHandler(this.textBoxSocSet1_TextChanged);
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Location = new System.Drawing.Point(15, 311);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(83, 12);
            this.label102.TabIndex = 17;
            // The caption reads "remaining capacity 1 (AH)".
            this.label102.Text = "剩余容量1(AH)";
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Location = new System.Drawing.Point(15, 131);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(47, 12);
            this.label101.TabIndex = 16;
            this.label101.Text = "SOH1(%)";
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Location = new System.Drawing.Point(15, 41);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(47, 12);
            this.label100.TabIndex = 1;
            this.label100.Text = "SOC1(%)";
            // 
            // checkBoxSocMark
            // 
            this.checkBoxSocMark.AutoSize = true;
            this.checkBoxSocMark.Location = new System.Drawing.Point(10, 17);
            this.checkBoxSocMark.Name = "checkBoxSocMark";
            this.checkBoxSocMark.Size = new System.Drawing.Size(15, 14);
            this.checkBoxSocMark.TabIndex = 15;
            // Size 15x14 is just the check-box glyph, since no Text is set. Being hidden, it can
            // only be toggled from code.
            this.checkBoxSocMark.UseVisualStyleBackColor = true;
            this.checkBoxSocMark.Visible = false;
            // 
            // tabPageExSetting
            // 
            this.tabPageExSetting.BackColor = System.Drawing.SystemColors.Control;
            // The child order matters for splitter1, which docks; docking is applied from the last
            // child to the first, so controls added after it dock before it.
            this.tabPageExSetting.Controls.Add(this.groupBox39);
            this.tabPageExSetting.Controls.Add(this.groupBox38);
            this.tabPageExSetting.Controls.Add(this.button6);
            this.tabPageExSetting.Controls.Add(this.button3);
            this.tabPageExSetting.Controls.Add(this.textBox28);
            this.tabPageExSetting.Controls.Add(this.richTextBox3);
            this.tabPageExSetting.Controls.Add(this.label180);
            this.tabPageExSetting.Controls.Add(this.splitter1);
            this.tabPageExSetting.Controls.Add(this.button5);
            this.tabPageExSetting.Controls.Add(this.label179);
            this.tabPageExSetting.Controls.Add(this.groupBox37);
            this.tabPageExSetting.Controls.Add(this.comboBoxInver);
            this.tabPageExSetting.Location = new System.Drawing.Point(4, 22);
            this.tabPageExSetting.Name = "tabPageExSetting";
            // A 3-pixel padding on all sides shrinks the area that docked children can use from
            // 1315x661 to 1309x655. splitter1's 655-pixel height matches that area.
            this.tabPageExSetting.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageExSetting.Size = new System.Drawing.Size(1315, 661);
            // A TabControl shows pages in the order of its TabPages collection, not by TabIndex.
            // This 6, and the 3 and 5 on the log and help pages, do not reorder the tabs.
            this.tabPageExSetting.TabIndex = 6;
            // The caption reads "system extended parameter settings". The page is the same
            // 1315x661 size and (4, 22) position as the log and help pages.
            this.tabPageExSetting.Text = "系统扩展参数设置";
            // 
            // groupBox39
            // 
            this.groupBox39.Controls.Add(this.groupBox42);
            this.groupBox39.Controls.Add(this.groupBox41);
            this.groupBox39.Location = new System.Drawing.Point(137, 14);
            this.groupBox39.Name = "groupBox39";
            // Holds the RS485 group (y 17 to 147) above the CAN group (y 162 to 284), both inside
            // the 299-pixel height.
            this.groupBox39.Size = new System.Drawing.Size(411, 299);
            this.groupBox39.TabIndex = 5;
            this.groupBox39.TabStop = false;
            this.groupBox39.Text = "Inverter selection";
            // Like groupBox27's Enter, this handler runs when focus moves onto one of its nested
            // controls.
            this.groupBox39.Enter += new System.EventHandler(this.groupBox39_Enter);
            // 
            // groupBox42
            // 
            this.groupBox42.Controls.Add(this.buttonCanInvertW);
            this.groupBox42.Controls.Add(this.comboBoxCanInvertertW);
            this.groupBox42.Controls.Add(this.buttonCanInverterR);
            this.groupBox42.Controls.Add(this.label193);
            this.groupBox42.Controls.Add(this.textBoxCanInverterR);
            this.groupBox42.Controls.Add(this.label192);
            this.groupBox42.Location = new System.Drawing.Point(6, 162);
            this.groupBox42.Name = "groupBox42";
            this.groupBox42.Size = new System.Drawing.Size(398, 122);
            // TabIndex values 12 to 17 give the same keyboard path as the RS485 group:
            // comboBoxCanInvertertW (12), then WRITE (14), then textBoxCanInverterR (16), then
            // READ (17). The labels with 13 and 15 are skipped.
            this.groupBox42.TabIndex = 19;
            this.groupBox42.TabStop = false;
            this.groupBox42.Text = "CAN Inverter";
            // 
            // buttonCanInvertW
            // 
            this.buttonCanInvertW.Location = new System.Drawing.Point(292, 79);
            this.buttonCanInvertW.Name = "buttonCanInvertW";
            this.buttonCanInvertW.Size = new System.Drawing.Size(75, 23);
            this.buttonCanInvertW.TabIndex = 14;
            this.buttonCanInvertW.Text = "WRITE";
            this.buttonCanInvertW.UseVisualStyleBackColor = true;
            this.buttonCanInvertW.Click += new System.EventHandler(this.buttonCanInvertW_Click);
            // 
            // comboBoxCanInvertertW
            // 
            this.comboBoxCanInvertertW.FormattingEnabled = true;
            this.comboBoxCanInvertertW.Location = new System.Drawing.Point(116, 80);
            this.comboBoxCanInvertertW.Name = "comboBoxCanInvertertW";
            // As with single-line text boxes, a combo box's height follows its font, so 20 is the
            // font-derived value rather than a free choice.
            this.comboBoxCanInvertertW.Size = new System.Drawing.Size(153, 20);
            this.comboBoxCanInvertertW.TabIndex = 12;
            // 
            // buttonCanInverterR
            // 
            this.buttonCanInverterR.Location = new System.Drawing.Point(292, 26);
            this.buttonCanInverterR.Name = "buttonCanInverterR";
            this.buttonCanInverterR.Size = new System.Drawing.Size(75, 23);
            this.buttonCanInverterR.TabIndex = 17;
            this.buttonCanInverterR.Text = "READ";
            this.buttonCanInverterR.UseVisualStyleBackColor = true;
            // The READ row sits at y 26 to 29 and the WRITE row at y 79 to 80, each with a button
            // at x 292 beside a 153-pixel field at x 116.
            this.buttonCanInverterR.Click += new System.EventHandler(this.buttonCanInverterR_Click);
            // 
            // label193
            // 
            this.label193.AutoSize = true;
            this.label193.Location = new System.Drawing.Point(22, 83);
            this.label193.Name = "label193";
            this.label193.Size = new System.Drawing.Size(83, 12);
            this.label193.TabIndex = 13;
            // Both Inverter Type labels in this group share the same caption, so the read row and
            // the write row are told apart only by their buttons.
            this.label193.Text = "Inverter Type";
            // 
            // textBoxCanInverterR
            // 
            this.textBoxCanInverterR.Location = new System.Drawing.Point(116, 29);
            this.textBoxCanInverterR.Name = "textBoxCanInverterR";
            this.textBoxCanInverterR.Size = new System.Drawing.Size(153, 21);
            this.textBoxCanInverterR.TabIndex = 16;
            // 
            // label192
            // 
            this.label192.AutoSize = true;
            this.label192.Location = new System.Drawing.Point(22, 33);
            this.label192.Name = "label192";
            this.label192.Size = new System.Drawing.Size(83, 12);
            this.label192.TabIndex = 15;
            this.label192.Text = "Inverter Type";
            // 
            // groupBox41
            // 
            this.groupBox41.Controls.Add(this.buttonRs485InvertW);
            this.groupBox41.Controls.Add(this.comboBoxRs485InverW);
            this.groupBox41.Controls.Add(this.label191);
            this.groupBox41.Controls.Add(this.label190);
            this.groupBox41.Controls.Add(this.textBoxRs485InverTypeR);
            this.groupBox41.Controls.Add(this.buttonRs485InvertR);
            this.groupBox41.Location = new System.Drawing.Point(6, 17);
            this.groupBox41.Name = "groupBox41";
            this.groupBox41.Size = new System.Drawing.Size(398, 130);
            this.groupBox41.TabIndex = 18;
            this.groupBox41.TabStop = false;
            // The caption names the RS485 inverter side. Its WRITE and READ buttons sit at x 294,
            // two pixels right of the CAN group's.
            this.groupBox41.Text = "RS485 Inverter";
            // 
            // buttonRs485InvertW
            // 
            this.buttonRs485InvertW.Location = new System.Drawing.Point(294, 81);
            this.buttonRs485InvertW.Name = "buttonRs485InvertW";
            this.buttonRs485InvertW.Size = new System.Drawing.Size(75, 23);
            // TabIndex values 6 to 11 here give this keyboard path: comboBoxRs485InverW (6), then
            // buttonRs485InvertW (8), then textBoxRs485InverTypeR (10), then buttonRs485InvertR
            // (11). The labels at 7 and 9 are skipped.
            this.buttonRs485InvertW.TabIndex = 8;
            this.buttonRs485InvertW.Text = "WRITE";
            this.buttonRs485InvertW.UseVisualStyleBackColor = true;
            this.buttonRs485InvertW.Click += new System.EventHandler(this.buttonRs485InvertW_Click);
            // 
            // comboBoxRs485InverW
            // 
            this.comboBoxRs485InverW.FormattingEnabled = true;
            this.comboBoxRs485InverW.Location = new System.Drawing.Point(116, 82);
            this.comboBoxRs485InverW.Name = "comboBoxRs485InverW";
            this.comboBoxRs485InverW.Size = new System.Drawing.Size(153, 20);
            this.comboBoxRs485InverW.TabIndex = 6;
            // 
            // label191
            // 
            this.label191.AutoSize = true;
            this.label191.Location = new System.Drawing.Point(22, 85);
            this.label191.Name = "label191";
            this.label191.Size = new System.Drawing.Size(83, 12);
            this.label191.TabIndex = 7;
            this.label191.Text = "Inverter Type";
            // 
            // label190
            // 
            this.label190.AutoSize = true;
            this.label190.Location = new System.Drawing.Point(22, 35);
            this.label190.Name = "label190";
            this.label190.Size = new System.Drawing.Size(83, 12);
            this.label190.TabIndex = 9;
            this.label190.Text = "Inverter Type";
            // 
            // textBoxRs485InverTypeR
            // 
            this.textBoxRs485InverTypeR.Location = new System.Drawing.Point(116, 31);
            this.textBoxRs485InverTypeR.Name = "textBoxRs485InverTypeR";
            this.textBoxRs485InverTypeR.Size = new System.Drawing.Size(153, 21);
            this.textBoxRs485InverTypeR.TabIndex = 10;
            // 
            // buttonRs485InvertR
            // 
            this.buttonRs485InvertR.Location = new System.Drawing.Point(294, 29);
            this.buttonRs485InvertR.Name = "buttonRs485InvertR";
            this.buttonRs485InvertR.Size = new System.Drawing.Size(75, 23);
            this.buttonRs485InvertR.TabIndex = 11;
            this.buttonRs485InvertR.Text = "READ";
            this.buttonRs485InvertR.UseVisualStyleBackColor = true;
            this.buttonRs485InvertR.Click += new System.EventHandler(this.buttonRs485InvertR_Click);
            // 
            // groupBox38
            // 
            this.groupBox38.Controls.Add(this.label178);
            // The SNMP TEST group holds an IP field at y 29, a multiline result box at y 56 and a
            // GET button at y 110. button4's Click is the only handler wired inside it.
            this.groupBox38.Controls.Add(this.textBoxResult);
            this.groupBox38.Controls.Add(this.button4);
            this.groupBox38.Controls.Add(this.textBoxIPAddress);
            this.groupBox38.Controls.Add(this.label177);
            this.groupBox38.Location = new System.Drawing.Point(887, 391);
            this.groupBox38.Name = "groupBox38";
            // At (887, 391) it sits below the IP settings group, which spans y 16 to 280, and 6
            // pixels further left than that group's x of 893.
            this.groupBox38.Size = new System.Drawing.Size(414, 155);
            this.groupBox38.TabIndex = 4;
            this.groupBox38.TabStop = false;
            this.groupBox38.Text = "SNMP TEST";
            // 
            // label178
            // 
            this.label178.AutoSize = true;
            this.label178.Location = new System.Drawing.Point(17, 58);
            this.label178.Name = "label178";
            this.label178.Size = new System.Drawing.Size(47, 12);
            this.label178.TabIndex = 4;
            this.label178.Text = "RESULT:";
            // 
            // textBoxResult
            // 
            this.textBoxResult.Location = new System.Drawing.Point(86, 56);
            // Multiline is what lets the 46-pixel height below take effect. Without it, the box
            // would snap back to its single-line font height, like the 21-pixel IP box above it.
            this.textBoxResult.Multiline = true;
            this.textBoxResult.Name = "textBoxResult";
            this.textBoxResult.Size = new System.Drawing.Size(306, 46);
            this.textBoxResult.TabIndex = 3;
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(167, 110);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(75, 32);
            this.button4.TabIndex = 2;
            // The caption "GET" is the only trigger in this group; the two text boxes have no
            // handlers.
            this.button4.Text = "GET";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // textBoxIPAddress
            // 
            this.textBoxIPAddress.Location = new System.Drawing.Point(86, 29);
            this.textBoxIPAddress.Name = "textBoxIPAddress";
            this.textBoxIPAddress.Size = new System.Drawing.Size(306, 21);
            this.textBoxIPAddress.TabIndex = 1;
            // 
            // label177
            // 
            this.label177.AutoSize = true;
            this.label177.Location = new System.Drawing.Point(17, 32);
            this.label177.Name = "label177";
            this.label177.Size = new System.Drawing.Size(23, 12);
            this.label177.TabIndex = 0;
            this.label177.Text = "IP:";
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(1178, 295);
            // button6 (READ), textBox28 and label180 form a row at y 295 to 301. button5 (WRITE),
            // comboBoxInver and label179 form a second row at y 347 to 351. The layout matches the
            // inverter groups but is placed directly on the tab page.
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(75, 23);
            this.button6.TabIndex = 5;
            this.button6.Text = "READ";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(31, 18);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 33);
            this.button3.TabIndex = 3;
            // The caption reads "clear". The button sits above richTextBox3, whose 585-pixel
            // height runs from y 65 down to 650.
            this.button3.Text = "清空";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // textBox28
            // 
            this.textBox28.Location = new System.Drawing.Point(1006, 297);
            this.textBox28.Name = "textBox28";
            this.textBox28.Size = new System.Drawing.Size(146, 21);
            this.textBox28.TabIndex = 4;
            // 
            // richTextBox3
            // 
            this.richTextBox3.Location = new System.Drawing.Point(12, 65);
            this.richTextBox3.Name = "richTextBox3";
            this.richTextBox3.Size = new System.Drawing.Size(114, 585);
            this.richTextBox3.TabIndex = 2;
            // Setting Text to "" explicitly starts the rich text box empty.
            this.richTextBox3.Text = "";
            // 
            // label180
            // 
            this.label180.AutoSize = true;
            this.label180.Location = new System.Drawing.Point(910, 301);
            this.label180.Name = "label180";
            this.label180.Size = new System.Drawing.Size(83, 12);
            this.label180.TabIndex = 3;
            this.label180.Text = "Inverter Type";
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(3, 3);
            this.splitter1.Name = "splitter1";
            // A Splitter docks to the left by default. With the page's 3-pixel padding, it
            // occupies x 3 to 6 over the full 655-pixel inner height, which is why it sits at (3,
            // 3).
            this.splitter1.Size = new System.Drawing.Size(3, 655);
            this.splitter1.TabIndex = 1;
            this.splitter1.TabStop = false;
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(1178, 347);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(75, 23);
            this.button5.TabIndex = 2;
            this.button5.Text = "WRITE";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // label179
            // 
            this.label179.AutoSize = true;
            this.label179.Location = new System.Drawing.Point(910, 351);
            this.label179.Name = "label179";
            this.label179.Size = new System.Drawing.Size(83, 12);
            this.label179.TabIndex = 1;
            this.label179.Text = "Inverter Type";
            // 
            // groupBox37
            // 
            this.groupBox37.Controls.Add(this.label174);
            this.groupBox37.Controls.Add(this.label175);
            this.groupBox37.Controls.Add(this.label176);
            this.groupBox37.Controls.Add(this.label171);
            this.groupBox37.Controls.Add(this.label172);
            this.groupBox37.Controls.Add(this.label173);
            this.groupBox37.Controls.Add(this.label168);
            this.groupBox37.Controls.Add(this.label169);
            this.groupBox37.Controls.Add(this.label170);
            this.groupBox37.Controls.Add(this.label167);
            this.groupBox37.Controls.Add(this.label166);
            this.groupBox37.Controls.Add(this.label165);
            this.groupBox37.Controls.Add(this.label164);
            this.groupBox37.Controls.Add(this.label163);
            this.groupBox37.Controls.Add(this.label162);
            this.groupBox37.Controls.Add(this.label161);
            this.groupBox37.Controls.Add(this.label160);
            this.groupBox37.Controls.Add(this.button10);
            this.groupBox37.Controls.Add(this.button8);
            this.groupBox37.Controls.Add(this.textBoxMac6);
            this.groupBox37.Controls.Add(this.textBoxMac1);
            this.groupBox37.Controls.Add(this.textBoxMac2);
            this.groupBox37.Controls.Add(this.textBoxMac3);
            this.groupBox37.Controls.Add(this.textBoxMac4);
            this.groupBox37.Controls.Add(this.textBoxMac5);
            this.groupBox37.Controls.Add(this.button2);
            this.groupBox37.Controls.Add(this.button1);
            this.groupBox37.Controls.Add(this.textBoxDns4);
            this.groupBox37.Controls.Add(this.textBoxDns3);
            this.groupBox37.Controls.Add(this.textBoxDns2);
            this.groupBox37.Controls.Add(this.label159);
            this.groupBox37.Controls.Add(this.textBoxDns1);
            this.groupBox37.Controls.Add(this.textBoxGateway4);
            this.groupBox37.Controls.Add(this.textBoxGateway3);
            this.groupBox37.Controls.Add(this.textBoxGateway2);
            this.groupBox37.Controls.Add(this.label158);
            this.groupBox37.Controls.Add(this.textBoxGateway1);
            this.groupBox37.Controls.Add(this.textBoxSubnet4);
            this.groupBox37.Controls.Add(this.textBoxSubnet3);
            this.groupBox37.Controls.Add(this.textBoxSubnet2);
            this.groupBox37.Controls.Add(this.label157);
            this.groupBox37.Controls.Add(this.textBoxSubnet1);
            this.groupBox37.Controls.Add(this.textBoxIp4);
            this.groupBox37.Controls.Add(this.textBoxIp3);
            this.groupBox37.Controls.Add(this.textBoxIp2);
            this.groupBox37.Controls.Add(this.label156);
            this.groupBox37.Controls.Add(this.textBoxIp1);
            this.groupBox37.Controls.Add(this.label129);
            // The group holds five rows: MAC at y 30, IP at 64, SUBNET at 100, GATEWAY at 136 and
            // DNS at 172. Four buttons line the bottom at y 212.
            this.groupBox37.Location = new System.Drawing.Point(893, 16);
            this.groupBox37.Name = "groupBox37";
            this.groupBox37.Size = new System.Drawing.Size(414, 264);
            this.groupBox37.TabIndex = 0;
            this.groupBox37.TabStop = false;
            // The caption reads "IP settings".
            this.groupBox37.Text = "IP设置";
            // 
            // label174
            // 
            this.label174.AutoSize = true;
            this.label174.Location = new System.Drawing.Point(317, 179);
            this.label174.Name = "label174";
            this.label174.Size = new System.Drawing.Size(17, 12);
            this.label174.TabIndex = 58;
            // Each "．" label is a full-width dot drawn between two octet boxes. In the four-box
            // rows, the boxes start at x 76, 164, 252 and 340 and are 53 wide. Box 1 ends at 129,
            // its dot sits at 139, and box 2 starts at 164. The dots at 225 and 317 follow the
            // same pattern.
            this.label174.Text = "．";
            // 
            // label175
            // 
            this.label175.AutoSize = true;
            this.label175.Location = new System.Drawing.Point(225, 179);
            this.label175.Name = "label175";
            this.label175.Size = new System.Drawing.Size(17, 12);
            this.label175.TabIndex = 56;
            this.label175.Text = "．";
            // 
            // label176
            // 
            this.label176.AutoSize = true;
            this.label176.Location = new System.Drawing.Point(139, 179);
            this.label176.Name = "label176";
            this.label176.Size = new System.Drawing.Size(17, 12);
            this.label176.TabIndex = 57;
            this.label176.Text = "．";
            // 
            // label171
            // 
            this.label171.AutoSize = true;
            this.label171.Location = new System.Drawing.Point(317, 145);
            this.label171.Name = "label171";
            this.label171.Size = new System.Drawing.Size(17, 12);
            this.label171.TabIndex = 55;
            this.label171.Text = "．";
            // 
            // label172
            // 
            this.label172.AutoSize = true;
            this.label172.Location = new System.Drawing.Point(225, 145);
            this.label172.Name = "label172";
            this.label172.Size = new System.Drawing.Size(17, 12);
            this.label172.TabIndex = 53;
            this.label172.Text = "．";
            // 
            // label173
            // 
            this.label173.AutoSize = true;
            this.label173.Location = new System.Drawing.Point(139, 145);
            this.label173.Name = "label173";
            this.label173.Size = new System.Drawing.Size(17, 12);
            this.label173.TabIndex = 54;
            this.label173.Text = "．";
            // 
            // label168
            // 
            this.label168.AutoSize = true;
            this.label168.Location = new System.Drawing.Point(317, 109);
            this.label168.Name = "label168";
            this.label168.Size = new System.Drawing.Size(17, 12);
            this.label168.TabIndex = 52;
            this.label168.Text = "．";
            // 
            // label169
            // 
            this.label169.AutoSize = true;
            this.label169.Location = new System.Drawing.Point(225, 109);
            this.label169.Name = "label169";
            this.label169.Size = new System.Drawing.Size(17, 12);
            this.label169.TabIndex = 50;
            this.label169.Text = "．";
            // 
            // label170
            // 
            this.label170.AutoSize = true;
            this.label170.Location = new System.Drawing.Point(139, 109);
            this.label170.Name = "label170";
            this.label170.Size = new System.Drawing.Size(17, 12);
            this.label170.TabIndex = 51;
            this.label170.Text = "．";
            // 
            // label167
            // 
            this.label167.AutoSize = true;
            this.label167.Location = new System.Drawing.Point(317, 73);
            this.label167.Name = "label167";
            this.label167.Size = new System.Drawing.Size(17, 12);
            this.label167.TabIndex = 49;
            this.label167.Text = "．";
            // 
            // label166
            // 
            this.label166.AutoSize = true;
            this.label166.Location = new System.Drawing.Point(225, 73);
            this.label166.Name = "label166";
            this.label166.Size = new System.Drawing.Size(17, 12);
            this.label166.TabIndex = 3;
            this.label166.Text = "．";
            // 
            // label165
            // 
            this.label165.AutoSize = true;
            this.label165.Location = new System.Drawing.Point(139, 73);
            this.label165.Name = "label165";
            this.label165.Size = new System.Drawing.Size(17, 12);
            this.label165.TabIndex = 48;
            this.label165.Text = "．";
            // 
            // label164
            // 
            this.label164.AutoSize = true;
            this.label164.Location = new System.Drawing.Point(341, 41);
            this.label164.Name = "label164";
            this.label164.Size = new System.Drawing.Size(17, 12);
            this.label164.TabIndex = 47;
            // The MAC row uses six narrower 31-pixel boxes stepping 57 pixels apart (x 76, 133,
            // 190, 247, 304, 361). Its five dots sit about 5 pixels past each box's right edge: 76
            // + 31 = 107, then the dot at 112, then the next box at 133.
            this.label164.Text = "．";
            // 
            // label163
            // 
            this.label163.AutoSize = true;
            this.label163.Location = new System.Drawing.Point(284, 41);
            this.label163.Name = "label163";
            this.label163.Size = new System.Drawing.Size(17, 12);
            this.label163.TabIndex = 46;
            this.label163.Text = "．";
            // 
            // label162
            // 
            this.label162.AutoSize = true;
            this.label162.Location = new System.Drawing.Point(227, 41);
            this.label162.Name = "label162";
            this.label162.Size = new System.Drawing.Size(17, 12);
            this.label162.TabIndex = 45;
            this.label162.Text = "．";
            // 
            // label161
            // 
            this.label161.AutoSize = true;
            this.label161.Location = new System.Drawing.Point(167, 41);
            this.label161.Name = "label161";
            this.label161.Size = new System.Drawing.Size(17, 12);
            this.label161.TabIndex = 44;
            this.label161.Text = "．";
            // 
            // label160
            // 
            this.label160.AutoSize = true;
            this.label160.Location = new System.Drawing.Point(112, 41);
            this.label160.Name = "label160";
            this.label160.Size = new System.Drawing.Size(17, 12);
            this.label160.TabIndex = 2;
            this.label160.Text = "．";
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(27, 212);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(75, 35);
            this.button10.TabIndex = 43;
            // The caption reads "clear". This button is leftmost in the bottom row at x 27, but
            // its TabIndex 43 is the highest in the group, so it is reached last.
            this.button10.Text = "清空";
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(317, 212);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(75, 35);
            this.button8.TabIndex = 42;
            // The caption reads "default value".
            this.button8.Text = "默认值";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // textBoxMac6
            // 
            this.textBoxMac6.Location = new System.Drawing.Point(361, 30);
            this.textBoxMac6.Name = "textBoxMac6";
            this.textBoxMac6.Size = new System.Drawing.Size(31, 21);
            this.textBoxMac6.TabIndex = 6;
            // 
            // textBoxMac1
            // 
            this.textBoxMac1.Location = new System.Drawing.Point(76, 30);
            this.textBoxMac1.Name = "textBoxMac1";
            this.textBoxMac1.Size = new System.Drawing.Size(31, 21);
            // Tab order across this group runs MAC1 (0), MAC2 to MAC6 (2 to 6), IP1 to IP4 (7 to
            // 11), SUBNET (14 to 18), GATEWAY (21 to 25) and DNS (28 to 32). After the fields come
            // the read button (35), the write button (36), default (42) and clear (43). The dot
            // and caption labels in between take no focus.
            this.textBoxMac1.TabIndex = 0;
            // 
            // textBoxMac2
            // 
            this.textBoxMac2.Location = new System.Drawing.Point(133, 30);
            this.textBoxMac2.Name = "textBoxMac2";
            this.textBoxMac2.Size = new System.Drawing.Size(31, 21);
            this.textBoxMac2.TabIndex = 2;
            // 
            // textBoxMac3
            // 
            this.textBoxMac3.Location = new System.Drawing.Point(190, 30);
            this.textBoxMac3.Name = "textBoxMac3";
            this.textBoxMac3.Size = new System.Drawing.Size(31, 21);
            this.textBoxMac3.TabIndex = 3;
            // 
            // textBoxMac4
            // 
            this.textBoxMac4.Location = new System.Drawing.Point(247, 30);
            this.textBoxMac4.Name = "textBoxMac4";
            this.textBoxMac4.Size = new System.Drawing.Size(31, 21);
            this.textBoxMac4.TabIndex = 4;
            // 
            // textBoxMac5
            // 
            this.textBoxMac5.Location = new System.Drawing.Point(304, 31);
            this.textBoxMac5.Name = "textBoxMac5";
            this.textBoxMac5.Size = new System.Drawing.Size(31, 21);
            this.textBoxMac5.TabIndex = 5;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(220, 212);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 35);
            this.button2.TabIndex = 36;
            // The caption reads "write". It is wired to button2_Click_1, so that is the handler to
            // edit for this button.
            this.button2.Text = "写入";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click_1);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(123, 212);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 35);
            this.button1.TabIndex = 35;
            // The caption reads "read". It is wired to button1_Click_2.
            this.button1.Text = "读取";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_2);
            // 
            // textBoxDns4
            // 
            this.textBoxDns4.Location = new System.Drawing.Point(340, 172);
            this.textBoxDns4.Name = "textBoxDns4";
            this.textBoxDns4.Size = new System.Drawing.Size(53, 21);
            this.textBoxDns4.TabIndex = 32;
            // 
            // textBoxDns3
            // 
            this.textBoxDns3.Location = new System.Drawing.Point(252, 172);
            this.textBoxDns3.Name = "textBoxDns3";
            this.textBoxDns3.Size = new System.Drawing.Size(53, 21);
            this.textBoxDns3.TabIndex = 31;
            // 
            // textBoxDns2
            // 
            this.textBoxDns2.Location = new System.Drawing.Point(164, 172);
            this.textBoxDns2.Name = "textBoxDns2";
            this.textBoxDns2.Size = new System.Drawing.Size(53, 21);
            this.textBoxDns2.TabIndex = 30;
            // 
            // label159
            // 
            this.label159.AutoSize = true;
            this.label159.Location = new System.Drawing.Point(17, 173);
            this.label159.Name = "label159";
            this.label159.Size = new System.Drawing.Size(29, 12);
            this.label159.TabIndex = 29;
            this.label159.Text = "DNS:";
            // 
            // textBoxDns1
            // 
            this.textBoxDns1.Location = new System.Drawing.Point(76, 172);
            this.textBoxDns1.Name = "textBoxDns1";
            this.textBoxDns1.Size = new System.Drawing.Size(53, 21);
            this.textBoxDns1.TabIndex = 28;
            // 
            // textBoxGateway4
            // 
            this.textBoxGateway4.Location = new System.Drawing.Point(340, 136);
            this.textBoxGateway4.Name = "textBoxGateway4";
            this.textBoxGateway4.Size = new System.Drawing.Size(53, 21);
            this.textBoxGateway4.TabIndex = 25;
            // 
            // textBoxGateway3
            // 
            this.textBoxGateway3.Location = new System.Drawing.Point(252, 136);
            this.textBoxGateway3.Name = "textBoxGateway3";
            this.textBoxGateway3.Size = new System.Drawing.Size(53, 21);
            this.textBoxGateway3.TabIndex = 24;
            // 
            // textBoxGateway2
            // 
            this.textBoxGateway2.Location = new System.Drawing.Point(164, 136);
            this.textBoxGateway2.Name = "textBoxGateway2";
            this.textBoxGateway2.Size = new System.Drawing.Size(53, 21);
            this.textBoxGateway2.TabIndex = 23;
            // 
            // label158
            // 
            this.label158.AutoSize = true;
            this.label158.Location = new System.Drawing.Point(17, 138);
            this.label158.Name = "label158";
            this.label158.Size = new System.Drawing.Size(53, 12);
            this.label158.TabIndex = 22;
            // The row captions (MAC:, IP:, SUBNET:, GATEWAY:, DNS:) sit at x 17, with their y
            // offsets varying from 1 to 4 pixels relative to their boxes.
            this.label158.Text = "GATEWAY:";
            // 
            // textBoxGateway1
            // 
            this.textBoxGateway1.Location = new System.Drawing.Point(76, 136);
            this.textBoxGateway1.Name = "textBoxGateway1";
            this.textBoxGateway1.Size = new System.Drawing.Size(53, 21);
            this.textBoxGateway1.TabIndex = 21;
            // 
            // textBoxSubnet4
            // 
            this.textBoxSubnet4.Location = new System.Drawing.Point(340, 100);
            this.textBoxSubnet4.Name = "textBoxSubnet4";
            this.textBoxSubnet4.Size = new System.Drawing.Size(53, 21);
            this.textBoxSubnet4.TabIndex = 18;
            // 
            // textBoxSubnet3
            // 
            this.textBoxSubnet3.Location = new System.Drawing.Point(252, 100);
            this.textBoxSubnet3.Name = "textBoxSubnet3";
            this.textBoxSubnet3.Size = new System.Drawing.Size(53, 21);
            this.textBoxSubnet3.TabIndex = 17;
            // 
            // textBoxSubnet2
            // 
            this.textBoxSubnet2.Location = new System.Drawing.Point(164, 100);
            this.textBoxSubnet2.Name = "textBoxSubnet2";
            this.textBoxSubnet2.Size = new System.Drawing.Size(53, 21);
            this.textBoxSubnet2.TabIndex = 16;
            // 
            // label157
            // 
            this.label157.AutoSize = true;
            this.label157.Location = new System.Drawing.Point(17, 103);
            this.label157.Name = "label157";
            this.label157.Size = new System.Drawing.Size(47, 12);
            this.label157.TabIndex = 15;
            this.label157.Text = "SUBNET:";
            // 
            // textBoxSubnet1
            // 
            this.textBoxSubnet1.Location = new System.Drawing.Point(76, 100);
            this.textBoxSubnet1.Name = "textBoxSubnet1";
            this.textBoxSubnet1.Size = new System.Drawing.Size(53, 21);
            this.textBoxSubnet1.TabIndex = 14;
            // 
            // textBoxIp4
            // 
            this.textBoxIp4.Location = new System.Drawing.Point(340, 64);
            this.textBoxIp4.Name = "textBoxIp4";
            this.textBoxIp4.Size = new System.Drawing.Size(53, 21);
            this.textBoxIp4.TabIndex = 11;
            // 
            // textBoxIp3
            // 
            this.textBoxIp3.Location = new System.Drawing.Point(252, 64);
            this.textBoxIp3.Name = "textBoxIp3";
            this.textBoxIp3.Size = new System.Drawing.Size(53, 21);
            this.textBoxIp3.TabIndex = 10;
            // 
            // textBoxIp2
            // 
            this.textBoxIp2.Location = new System.Drawing.Point(164, 64);
            this.textBoxIp2.Name = "textBoxIp2";
            this.textBoxIp2.Size = new System.Drawing.Size(53, 21);
            this.textBoxIp2.TabIndex = 9;
            // 
            // label156
            // 
            this.label156.AutoSize = true;
            this.label156.Location = new System.Drawing.Point(17, 68);
            this.label156.Name = "label156";
            this.label156.Size = new System.Drawing.Size(23, 12);
            this.label156.TabIndex = 8;
            this.label156.Text = "IP:";
            // 
            // textBoxIp1
            // 
            this.textBoxIp1.Location = new System.Drawing.Point(76, 64);
            this.textBoxIp1.Name = "textBoxIp1";
            this.textBoxIp1.Size = new System.Drawing.Size(53, 21);
            this.textBoxIp1.TabIndex = 7;
            // 
            // label129
            // 
            this.label129.AutoSize = true;
            this.label129.Location = new System.Drawing.Point(17, 33);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(29, 12);
            this.label129.TabIndex = 1;
            this.label129.Text = "MAC:";
            // 
            // comboBoxInver
            // 
            this.comboBoxInver.FormattingEnabled = true;
            this.comboBoxInver.Location = new System.Drawing.Point(1006, 348);
            this.comboBoxInver.Name = "comboBoxInver";
            // Like the other combo boxes here, it gets no items in this method; its 146-pixel
            // width matches textBox28 in the READ row above.
            this.comboBoxInver.Size = new System.Drawing.Size(146, 20);
            this.comboBoxInver.TabIndex = 0;
            // 
            // tabPageLog
            // 
            this.tabPageLog.BackColor = System.Drawing.SystemColors.Control;
            // The four log buttons form a row at y 25, each 85x43, ordered left to right: read log
            // (x 21), stop reading (137), clear (254) and save data (375).
            this.tabPageLog.Controls.Add(this.label182);
            this.tabPageLog.Controls.Add(this.label130);
            this.tabPageLog.Controls.Add(this.buttonReadStop);
            this.tabPageLog.Controls.Add(this.buttonOutputData);
            this.tabPageLog.Controls.Add(this.buttonClearData);
            this.tabPageLog.Controls.Add(this.buttonReadHistory);
            this.tabPageLog.Controls.Add(this.listViewHistory);
            this.tabPageLog.Location = new System.Drawing.Point(4, 22);
            this.tabPageLog.Name = "tabPageLog";
            this.tabPageLog.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageLog.Size = new System.Drawing.Size(1315, 661);
            this.tabPageLog.TabIndex = 3;
            // The caption reads "log".
            this.tabPageLog.Text = "日志";
            // 
            // label130
            // 
            this.label130.AutoSize = true;
            this.label130.Location = new System.Drawing.Point(514, 41);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(53, 12);
            this.label130.TabIndex = 5;
            this.label130.Text = "label130";
            // 
            // buttonReadStop
            // 
            this.buttonReadStop.Location = new System.Drawing.Point(137, 25);
            this.buttonReadStop.Name = "buttonReadStop";
            this.buttonReadStop.Size = new System.Drawing.Size(85, 43);
            this.buttonReadStop.TabIndex = 4;
            // The caption reads "stop reading".
            this.buttonReadStop.Text = "停止读取";
            this.buttonReadStop.UseVisualStyleBackColor = true;
            this.buttonReadStop.Click += new System.EventHandler(this.buttonReadStop_Click);
            // 
            // buttonOutputData
            // 
            this.buttonOutputData.Location = new System.Drawing.Point(375, 25);
            this.buttonOutputData.Name = "buttonOutputData";
            this.buttonOutputData.Size = new System.Drawing.Size(85, 43);
            this.buttonOutputData.TabIndex = 3;
            // The caption reads "save data".
            this.buttonOutputData.Text = "保存数据";
            this.buttonOutputData.UseVisualStyleBackColor = true;
            this.buttonOutputData.Click += new System.EventHandler(this.buttonOutputData_Click);
            // 
            // buttonClearData
            // 
            this.buttonClearData.Location = new System.Drawing.Point(254, 25);
            this.buttonClearData.Name = "buttonClearData";
            this.buttonClearData.Size = new System.Drawing.Size(85, 43);
            this.buttonClearData.TabIndex = 2;
            // The caption reads "clear".
            this.buttonClearData.Text = "清空";
            this.buttonClearData.UseVisualStyleBackColor = true;
            this.buttonClearData.Click += new System.EventHandler(this.buttonClearData_Click);
            // 
            // buttonReadHistory
            // 
            this.buttonReadHistory.Location = new System.Drawing.Point(21, 25);
            this.buttonReadHistory.Name = "buttonReadHistory";
            this.buttonReadHistory.Size = new System.Drawing.Size(85, 43);
            // The caption reads "read log". The Tab path on this page follows TabIndex rather than
            // position: this button (0), listViewHistory (1), clear (2), save (3), stop (4).
            this.buttonReadHistory.TabIndex = 0;
            this.buttonReadHistory.Text = "读取日志";
            this.buttonReadHistory.UseVisualStyleBackColor = true;
            this.buttonReadHistory.Click += new System.EventHandler(this.buttonReadHistory_Click);
            // 
            // tabPageHelp
            // 
            this.tabPageHelp.BackColor = System.Drawing.SystemColors.Control;
            // Several children overlap: button18 at (1201, 525) and checkBox1 at (1201, 503) lie
            // inside listBoxConnect's area of x 6 to 1309 and y 483 to 655. Because children added
            // earlier are drawn on top, the button and check box stay above the list box.
            this.tabPageHelp.Controls.Add(this.checkBoxDebugPrintf);
            this.tabPageHelp.Controls.Add(this.button18);
            this.tabPageHelp.Controls.Add(this.groupBox35);
            this.tabPageHelp.Controls.Add(this.checkBox1);
            this.tabPageHelp.Controls.Add(this.listBoxConnect);
            this.tabPageHelp.Location = new System.Drawing.Point(4, 22);
            this.tabPageHelp.Name = "tabPageHelp";
            this.tabPageHelp.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageHelp.Size = new System.Drawing.Size(1315, 661);
            this.tabPageHelp.TabIndex = 5;
            // The caption reads "help".
            this.tabPageHelp.Text = "帮助";
            // 
            // checkBoxDebugPrintf
            // 
            this.checkBoxDebugPrintf.AutoSize = true;
            this.checkBoxDebugPrintf.Location = new System.Drawing.Point(27, 125);
            this.checkBoxDebugPrintf.Name = "checkBoxDebugPrintf";
            this.checkBoxDebugPrintf.Size = new System.Drawing.Size(72, 16);
            this.checkBoxDebugPrintf.TabIndex = 3;
            // The caption reads "debug switch". CheckedChanged fires on both checking and
            // unchecking, and also when code sets Checked, so the handler must read Checked to
            // tell the two apart.
            this.checkBoxDebugPrintf.Text = "调试开关";
            this.checkBoxDebugPrintf.UseVisualStyleBackColor = true;
            this.checkBoxDebugPrintf.CheckedChanged += new System.EventHandler(this.checkBoxDebugPrintf_CheckedChanged);
            // 
            // button18
            // 
            this.button18.Location = new System.Drawing.Point(1201, 525);
            this.button18.Name = "button18";
            this.button18.Size = new System.Drawing.Size(89, 40);
            this.button18.TabIndex = 2;
            this.button18.Text = "清空";
            this.button18.UseVisualStyleBackColor = true;
            // Hidden, so its Click handler can run only after code makes it visible or calls
            // PerformClick.
            this.button18.Visible = false;
            this.button18.Click += new System.EventHandler(this.button18_Click);
            // 
            // groupBox35
            // 
            this.groupBox35.Controls.Add(this.radioButtonEnglish);
            // Both language radio buttons share groupBox35 as parent, so checking one unchecks the
            // other. One switch therefore raises CheckedChanged twice: once on the button turning
            // off and once on the button turning on.
            this.groupBox35.Controls.Add(this.radioButtonChinese);
            this.groupBox35.Location = new System.Drawing.Point(6, 6);
            this.groupBox35.Name = "groupBox35";
            this.groupBox35.Size = new System.Drawing.Size(200, 100);
            this.groupBox35.TabIndex = 0;
            this.groupBox35.TabStop = false;
            // The caption reads "language switch".
            this.groupBox35.Text = "语言切换";
            // 
            // radioButtonEnglish
            // 
            this.radioButtonEnglish.AutoSize = true;
            this.radioButtonEnglish.Location = new System.Drawing.Point(20, 55);
            this.radioButtonEnglish.Name = "radioButtonEnglish";
            this.radioButtonEnglish.Size = new System.Drawing.Size(95, 16);
            this.radioButtonEnglish.TabIndex = 2;
            this.radioButtonEnglish.TabStop = true;
            this.radioButtonEnglish.Text = "radioButton2";
            this.radioButtonEnglish.UseVisualStyleBackColor = true;
            this.radioButtonEnglish.CheckedChanged += new System.EventHandler(this.radioButtonEnglish_CheckedChanged);
            // 
            // radioButtonChinese
            // 
            this.radioButtonChinese.AutoSize = true;
            this.radioButtonChinese.Location = new System.Drawing.Point(20, 29);
            this.radioButtonChinese.Name = "radioButtonChinese";
            this.radioButtonChinese.Size = new System.Drawing.Size(95, 16);
            this.radioButtonChinese.TabIndex = 1;
            this.radioButtonChinese.TabStop = true;
            this.radioButtonChinese.Text = "radioButton1";
            this.radioButtonChinese.UseVisualStyleBackColor = true;
            this.radioButtonChinese.CheckedChanged += new System.EventHandler(this.radioButtonChinese_CheckedChanged);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(1201, 503);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(72, 16);
            this.checkBox1.TabIndex = 1;
            // The caption reads "info print". It is hidden and has no handler attached here, so
            // only code reading Checked can use its state.
            this.checkBox1.Text = "信息打印";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.Visible = false;
            // 
            // listBoxConnect
            // 
            this.listBoxConnect.BackColor = System.Drawing.SystemColors.Control;
            this.listBoxConnect.FormattingEnabled = true;
            // The list box is 1303 pixels wide, matching listViewHistory, and spans the bottom of
            // the help page from y 483 to 655. It starts hidden.
            this.listBoxConnect.ItemHeight = 12;
            this.listBoxConnect.Location = new System.Drawing.Point(6, 483);
            this.listBoxConnect.Name = "listBoxConnect";
            this.listBoxConnect.Size = new System.Drawing.Size(1303, 172);
            this.listBoxConnect.TabIndex = 0;
            this.listBoxConnect.Visible = false;
            // 
            // serialPort1
            // 
            this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort1_DataReceived);
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            // Status labels are shown left to right in the order of this array. Reordering the
            // array moves the labels on screen.
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel3,
            this.toolStripStatusLabel4});
            // The strip is docked to the bottom, as StatusStrip is by default. Its y of 693 equals
            // the client height of 715 minus its own 22-pixel height.
            this.statusStrip1.Location = new System.Drawing.Point(0, 693);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1333, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            // Each status label is AutoSize by default, so the 131x17 size follows the placeholder
            // text and changes when code replaces Text.
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(131, 17);
            this.toolStripStatusLabel1.Text = "toolStripStatusLabel1";
            // Of the four status labels, only toolStripStatusLabel1 has a Click handler.
            this.toolStripStatusLabel1.Click += new System.EventHandler(this.toolStripStatusLabel1_Click);
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(131, 17);
            this.toolStripStatusLabel2.Text = "toolStripStatusLabel2";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(131, 17);
            this.toolStripStatusLabel3.Text = "toolStripStatusLabel3";
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new System.Drawing.Size(131, 17);
            this.toolStripStatusLabel4.Text = "toolStripStatusLabel4";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.panel1.Controls.Add(this.tabControl1);
            // Fill docking gives the panel whatever client area the bottom-docked status strip
            // leaves. Its 1333x693 size below is the 1333x715 client area minus the strip's 22
            // pixels.
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1333, 693);
            this.panel1.TabIndex = 2;
            // Because the panel fills the form, resizing the window raises this panel's
            // SizeChanged as well as the form's own SizeChanged wired below. Both handlers run on
            // each resize.
            this.panel1.SizeChanged += new System.EventHandler(this.panel1_SizeChanged);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            // The interval is 1000 ms, so Tick fires at most once a second. This method only sets
            // the interval and the handler and does not start the timer.
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick_1);
            // 
            // listViewHistory
            // 
            this.listViewHistory.Location = new System.Drawing.Point(6, 89);
            // The 1303x566 list ends at y 89 + 566 = 655, the bottom of the padded page. View is
            // not set here, so it keeps the ListView default of LargeIcon unless changed.
            this.listViewHistory.Name = "listViewHistory";
            this.listViewHistory.Size = new System.Drawing.Size(1303, 566);
            this.listViewHistory.TabIndex = 1;
            this.listViewHistory.UseCompatibleStateImageBehavior = false;
            // 
            // Form1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            // With AutoScaleMode None, none of the pixel positions and sizes in this method are
            // rescaled for screen DPI or font changes. The 715-pixel client height is the
            // 693-pixel panel plus the 22-pixel status strip.
            this.ClientSize = new System.Drawing.Size(1333, 715);
            this.Controls.Add(this.panel1);
            // Docking runs from the last child to the first. statusStrip1, added after panel1,
            // therefore claims the bottom 22 pixels before panel1 fills the rest. Adding the two
            // in the other order would let the panel cover the whole client area, with the strip
            // overlapping it.
            this.Controls.Add(this.statusStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Text = "16SBMSTool(General Edition_38400)V2.7";
            // Load runs once, just before the form is first shown, after this layout has been
            // applied.
            this.Load += new System.EventHandler(this.Form1_Load);
            this.SizeChanged += new System.EventHandler(this.Form1_SizeChanged);
            // ResumeLayout(false) ends a container's layout suspension without laying it out at
            // once. Any container left suspended would not reposition its docked or auto-sized
            // children when sizes change later.
            this.tabControl1.ResumeLayout(false);
            this.tabPageMinitor.ResumeLayout(false);
            // PerformLayout forces one layout pass immediately, which applies pending changes such
            // as the sizes of AutoSize labels on this page.
            this.tabPageMinitor.PerformLayout();
            this.groupBox34.ResumeLayout(false);
            this.groupBox34.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.tabPageParam.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.groupBox26.ResumeLayout(false);
            this.groupBox26.PerformLayout();
            this.groupBox25.ResumeLayout(false);
            this.groupBox25.PerformLayout();
            this.groupBox24.ResumeLayout(false);
            this.groupBox24.PerformLayout();
            this.groupBox23.ResumeLayout(false);
            this.groupBox23.PerformLayout();
            this.groupBox22.ResumeLayout(false);
            this.groupBox22.PerformLayout();
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.groupBox40.ResumeLayout(false);
            this.groupBox40.PerformLayout();
            this.tabPageSetting.ResumeLayout(false);
            this.groupBox36.ResumeLayout(false);
            this.groupBox36.PerformLayout();
            this.groupBox33.ResumeLayout(false);
            this.groupBox33.PerformLayout();
            this.groupBox32.ResumeLayout(false);
            this.groupBox32.PerformLayout();
            this.groupBox29.ResumeLayout(false);
            this.groupBox29.PerformLayout();
            this.groupBox31.ResumeLayout(false);
            this.groupBox31.PerformLayout();
            this.groupBox30.ResumeLayout(false);
            this.groupBox30.PerformLayout();
            this.groupBox28.ResumeLayout(false);
            this.groupBox28.PerformLayout();
            this.groupBox27.ResumeLayout(false);
            this.groupBox27.PerformLayout();
            this.tabPageExSetting.ResumeLayout(false);
            this.tabPageExSetting.PerformLayout();
            this.groupBox39.ResumeLayout(false);
            this.groupBox42.ResumeLayout(false);
            this.groupBox42.PerformLayout();
            this.groupBox41.ResumeLayout(false);
            this.groupBox41.PerformLayout();
            this.groupBox38.ResumeLayout(false);
            this.groupBox38.PerformLayout();
            this.groupBox37.ResumeLayout(false);
            this.groupBox37.PerformLayout();
            this.tabPageLog.ResumeLayout(false);
            this.tabPageLog.PerformLayout();
            this.tabPageHelp.ResumeLayout(false);
            this.tabPageHelp.PerformLayout();
            this.groupBox35.ResumeLayout(false);
            this.groupBox35.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            // The form is resumed last, after its containers, so its final PerformLayout lays out
            // children that are already updated.
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
