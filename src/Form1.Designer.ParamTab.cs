/*
 * Builds the 参数设置 ("parameter settings") page of the form's main tab control. The page has a row
 * of command buttons along the top, a log text box, and a nested tab control whose first page
 * holds fifteen group boxes of protection thresholds. InitializeParamTab only sets layout
 * properties, parent–child links and two Click subscriptions on fields declared further down in
 * this partial class. Every field it touches must therefore already hold a constructed control
 * before it runs, or the first property access throws NullReferenceException. Inside each
 * threshold group the same grid repeats: an enable check box at (12, 30), captions at x = 35 and
 * input boxes at x = 200, with rows 30 pixels apart.
 */
namespace EvdaNex
{
    partial class Form1
    {
        /// <summary>
        /// Works top-down: the page itself, its two positioned buttons, the nested tab control, its
        /// first page, then each group box followed by that group's children. The Controls.Add
        /// calls only attach children; their order still matters, because a ControlCollection gives
        /// the first-added child index 0, which is the front of the z-order. Calling this method a
        /// second time would subscribe the two Click handlers again, and each click would then run
        /// them twice.
        /// </summary>
        private void InitializeParamTab()
        {
            // 
            // tabPageParam
            // 
            this.tabPageParam.BackColor = System.Drawing.SystemColors.Control;
            // Nine children are attached to the page in this block, and because of z-order
            // buttonRestoreDefaultValue ends up frontmost of them. Only the first three of the
            // nine get their bounds in this method.
            this.tabPageParam.Controls.Add(this.buttonRestoreDefaultValue);
            this.tabPageParam.Controls.Add(this.buttonClearInfo);
            // The nested tab control is a child of the page, so its Location below is measured
            // from the page's top-left corner, not from the form.
            this.tabPageParam.Controls.Add(this.tabControl2);
            // richTextBox is declared as EvdaNex.LogRichTextBox rather than a plain RichTextBox;
            // it joins the page's children here alongside the buttons.
            this.tabPageParam.Controls.Add(this.richTextBox);
            // These five buttons join the page without any Click subscription in this method; only
            // the restore-defaults and clear-info buttons get one below.
            this.tabPageParam.Controls.Add(this.buttonClearAllParam);
            this.tabPageParam.Controls.Add(this.button17);
            this.tabPageParam.Controls.Add(this.buttonReadAllParam);
            this.tabPageParam.Controls.Add(this.buttonWriteParam);
            this.tabPageParam.Controls.Add(this.buttonStopWrite);
            // A TabControl places and sizes its own pages, so (4, 22) and the size below follow
            // the owner's display area rather than choosing it.
            this.tabPageParam.Location = new System.Drawing.Point(4, 22);
            this.tabPageParam.Name = "tabPageParam";
            this.tabPageParam.Padding = new System.Windows.Forms.Padding(3);
            // The 1315 × 661 area is the budget the nested control has to fit: 125 + 1182 = 1307
            // across and 73 + 587 = 660 down, leaving 8 and 1 pixels to spare.
            this.tabPageParam.Size = new System.Drawing.Size(1315, 661);
            // The page's position among the owner's tabs comes from the order pages are added to
            // that owner, not from this TabIndex.
            this.tabPageParam.TabIndex = 1;
            // Header caption meaning "parameter settings".
            this.tabPageParam.Text = "参数设置";
            // 
            // buttonRestoreDefaultValue
            // 
            this.buttonRestoreDefaultValue.Location = new System.Drawing.Point(1068, 15);
            // Sits at the top right: 1068 + 112 = 1180, well inside the page width of 1315.
            this.buttonRestoreDefaultValue.Name = "buttonRestoreDefaultValue";
            this.buttonRestoreDefaultValue.Size = new System.Drawing.Size(112, 42);
            this.buttonRestoreDefaultValue.TabIndex = 7;
            // Caption meaning "restore default parameters".
            this.buttonRestoreDefaultValue.Text = "恢复默认参数";
            this.buttonRestoreDefaultValue.UseVisualStyleBackColor = true;
            // Clicks route to buttonRestoreDefaultValue_Click in Form1; the += adds one more
            // subscription each time this line runs.
            this.buttonRestoreDefaultValue.Click += new System.EventHandler(this.buttonRestoreDefaultValue_Click);
            // 
            // buttonClearInfo
            // 
            this.buttonClearInfo.Location = new System.Drawing.Point(72, 15);
            // Placed at (72, 15) with the same 112 × 42 size as the restore button; its bottom
            // edge at 15 + 42 = 57 leaves a 16-pixel gap above the nested tab control at y = 73.
            this.buttonClearInfo.Name = "buttonClearInfo";
            this.buttonClearInfo.Size = new System.Drawing.Size(112, 42);
            this.buttonClearInfo.TabIndex = 8;
            // Caption meaning "clear information".
            this.buttonClearInfo.Text = "清除信息";
            this.buttonClearInfo.UseVisualStyleBackColor = true;
            // Clicks route to buttonClearInfo_Click; like the restore button, this is a +=
            // subscription that stacks if the line runs more than once.
            this.buttonClearInfo.Click += new System.EventHandler(this.buttonClearInfo_Click);
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage4);
            // tabPage4 is added before tabPage1, so it becomes the first tab of tabControl2 and
            // tabPage1 the second.
            this.tabControl2.Controls.Add(this.tabPage1);
            // Offset 125 pixels from the left, leaving the strip x = 0..124 of the page outside
            // the nested control, and 73 down so the top buttons sit above it.
            this.tabControl2.Location = new System.Drawing.Point(125, 73);
            this.tabControl2.Name = "tabControl2";
            // Index 0 is the first page added above, so tabPage4 (caption "1") is the one shown
            // when the form opens.
            this.tabControl2.SelectedIndex = 0;
            // 1182 × 587 must stay within the parent page: right edge 1307 ≤ 1315, bottom edge 660
            // ≤ 661.
            this.tabControl2.Size = new System.Drawing.Size(1182, 587);
            this.tabControl2.TabIndex = 8;
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.SystemColors.Control;
            // Fifteen group boxes are attached here. Of those positioned in this method, three
            // columns sit at x = 305, 599 and 888 and three rows at y = 150, 269 and 388. The
            // 119-pixel row step is a 113-pixel group height plus a 6-pixel gap.
            this.tabPage4.Controls.Add(this.groupBox25);
            this.tabPage4.Controls.Add(this.groupBox24);
            this.tabPage4.Controls.Add(this.groupBox23);
            this.tabPage4.Controls.Add(this.groupBox22);
            this.tabPage4.Controls.Add(this.groupBox21);
            this.tabPage4.Controls.Add(this.groupBox15);
            this.tabPage4.Controls.Add(this.groupBox20);
            this.tabPage4.Controls.Add(this.groupBox19);
            this.tabPage4.Controls.Add(this.groupBox16);
            this.tabPage4.Controls.Add(this.groupBox14);
            this.tabPage4.Controls.Add(this.groupBox17);
            this.tabPage4.Controls.Add(this.groupBox13);
            this.tabPage4.Controls.Add(this.groupBox18);
            this.tabPage4.Controls.Add(this.groupBox12);
            this.tabPage4.Controls.Add(this.groupBox11);
            // (4, 22) and 1174 × 561 follow from the owner's 1182 × 587 bounds: 4 + 1174 + 4 =
            // 1182 across, and 22 of tab strip + 561 + 4 = 587 down.
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            // Every positioned group has to fit in 1174 × 561; the furthest right ends at 888 +
            // 272 = 1160 and the lowest at 388 + 138 = 526.
            this.tabPage4.Size = new System.Drawing.Size(1174, 561);
            this.tabPage4.TabIndex = 0;
            // The tab header shows only the digit "1"; the second page's caption is not set in
            // this method.
            this.tabPage4.Text = "1";
            // 
            // groupBox25
            // 
            this.groupBox25.Controls.Add(this.checkBoxCellSleepVolt);
            // Four caption/input pairs plus one check box; the group is taller than the three-row
            // groups because it carries a fourth row.
            this.groupBox25.Controls.Add(this.label96);
            this.groupBox25.Controls.Add(this.label95);
            this.groupBox25.Controls.Add(this.label94);
            this.groupBox25.Controls.Add(this.label93);
            this.groupBox25.Controls.Add(this.textBoxCellSleepVolt);
            this.groupBox25.Controls.Add(this.textBoxCellSleepTime);
            this.groupBox25.Controls.Add(this.textBoxShourCuirtTime);
            this.groupBox25.Controls.Add(this.textBoxSocMark);
            // Right column, bottom row of the grid, matching groupBox24 to its left at the same y.
            this.groupBox25.Location = new System.Drawing.Point(888, 388);
            this.groupBox25.Name = "groupBox25";
            // Height 138 instead of 113 makes room for the fourth input row, which ends at 107 +
            // 21 = 128.
            this.groupBox25.Size = new System.Drawing.Size(272, 138);
            this.groupBox25.TabIndex = 1;
            // With TabStop off, the box itself never takes focus, and the Tab key passes straight
            // to its children.
            this.groupBox25.TabStop = false;
            // Caption "Sleep", in English, unlike the Chinese captions on the other groups.
            this.groupBox25.Text = "Sleep";
            // 
            // checkBoxCellSleepVolt
            // 
            this.checkBoxCellSleepVolt.AutoSize = true;
            // The check box sits at x = 12, left of the caption column at x = 35, and at y = 30 it
            // falls between the first two caption rows.
            this.checkBoxCellSleepVolt.Location = new System.Drawing.Point(12, 30);
            this.checkBoxCellSleepVolt.Name = "checkBoxCellSleepVolt";
            // With AutoSize on and no Text, the control shrinks to the bare check glyph, hence 15
            // × 14.
            this.checkBoxCellSleepVolt.Size = new System.Drawing.Size(15, 14);
            // TabIndex 0 makes the check box the first focus stop in the group. Captions 1–4
            // cannot take focus, so Tab then moves through the inputs 5 to 8 from top to bottom.
            this.checkBoxCellSleepVolt.TabIndex = 0;
            this.checkBoxCellSleepVolt.UseVisualStyleBackColor = true;
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            // Captions stack at y = 22, 52, 82 and 112, a fixed 30-pixel step shared by every
            // group in this method.
            this.label96.Location = new System.Drawing.Point(35, 22);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(101, 12);
            this.label96.TabIndex = 1;
            // Caption meaning "cell sleep voltage (mV)"; it pairs with textBoxCellSleepVolt in the
            // same row.
            this.label96.Text = "单体休眠电压(mV)";
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            // Second row, 30 pixels below the first caption.
            this.label95.Location = new System.Drawing.Point(35, 52);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(53, 12);
            this.label95.TabIndex = 2;
            // Caption meaning "sleep delay", with no unit given; it pairs with
            // textBoxCellSleepTime.
            this.label95.Text = "休眠延时";
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(35, 82);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(77, 12);
            this.label94.TabIndex = 3;
            // Caption meaning "short-circuit protection delay", paired with textBoxShourCuirtTime.
            this.label94.Text = "短路保护延时";
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(35, 112);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(89, 12);
            this.label93.TabIndex = 4;
            // Caption meaning "SOC alarm threshold (%)", paired with textBoxSocMark.
            this.label93.Text = "SOC报警阈值(%)";
            // 
            // textBoxCellSleepVolt
            // 
            this.textBoxCellSleepVolt.Location = new System.Drawing.Point(200, 17);
            // Inputs sit 5 pixels higher than their captions so their centres line up: 17 + 21 / 2
            // = 27.5 against 22 + 12 / 2 = 28.
            this.textBoxCellSleepVolt.Name = "textBoxCellSleepVolt";
            // At 65 pixels wide, the input column runs from 200 to 265, leaving 7 pixels inside
            // the 272-wide group.
            this.textBoxCellSleepVolt.Size = new System.Drawing.Size(65, 21);
            this.textBoxCellSleepVolt.TabIndex = 5;
            // 
            // textBoxCellSleepTime
            // 
            this.textBoxCellSleepTime.Location = new System.Drawing.Point(200, 47);
            // Second input row at y = 47, aligned with the "sleep delay" caption at y = 52.
            this.textBoxCellSleepTime.Name = "textBoxCellSleepTime";
            this.textBoxCellSleepTime.Size = new System.Drawing.Size(65, 21);
            this.textBoxCellSleepTime.TabIndex = 6;
            // 
            // textBoxShourCuirtTime
            // 
            this.textBoxShourCuirtTime.Location = new System.Drawing.Point(200, 77);
            // Third row, y = 77, beside the short-circuit delay caption at y = 82.
            this.textBoxShourCuirtTime.Name = "textBoxShourCuirtTime";
            this.textBoxShourCuirtTime.Size = new System.Drawing.Size(65, 21);
            this.textBoxShourCuirtTime.TabIndex = 7;
            // 
            // textBoxSocMark
            // 
            this.textBoxSocMark.Location = new System.Drawing.Point(200, 107);
            // Fourth row, y = 107; its bottom edge at 128 is what forces the taller group height.
            this.textBoxSocMark.Name = "textBoxSocMark";
            this.textBoxSocMark.Size = new System.Drawing.Size(65, 21);
            this.textBoxSocMark.TabIndex = 8;
            // 
            // groupBox24
            // 
            this.groupBox24.Controls.Add(this.checkBoxBalOpen);
            // Same four-row layout as groupBox25: a check box, four captions in the order voltage,
            // difference, full-charge voltage, full-charge current, and four inputs.
            this.groupBox24.Controls.Add(this.label91);
            this.groupBox24.Controls.Add(this.label90);
            this.groupBox24.Controls.Add(this.label89);
            this.groupBox24.Controls.Add(this.label92);
            this.groupBox24.Controls.Add(this.textBoxBalStartVolt);
            this.groupBox24.Controls.Add(this.textBoxBalStartDif);
            this.groupBox24.Controls.Add(this.textBoxFullChVolt);
            this.groupBox24.Controls.Add(this.textBoxFullChCurrent);
            // Middle column, bottom row; 599 + 272 = 871 leaves a 17-pixel gap before groupBox25
            // at 888.
            this.groupBox24.Location = new System.Drawing.Point(599, 388);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Size = new System.Drawing.Size(272, 138);
            this.groupBox24.TabIndex = 2;
            this.groupBox24.TabStop = false;
            // Caption "Balance", in English like "Sleep".
            this.groupBox24.Text = "Balance";
            // 
            // checkBoxBalOpen
            // 
            this.checkBoxBalOpen.AutoSize = true;
            // Same check-box position and size as in every other group here, so the enable boxes
            // line up across the grid.
            this.checkBoxBalOpen.Location = new System.Drawing.Point(12, 30);
            this.checkBoxBalOpen.Name = "checkBoxBalOpen";
            this.checkBoxBalOpen.Size = new System.Drawing.Size(15, 14);
            this.checkBoxBalOpen.TabIndex = 0;
            this.checkBoxBalOpen.UseVisualStyleBackColor = true;
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(35, 22);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(101, 12);
            this.label91.TabIndex = 1;
            // Caption meaning "balance start voltage (mV)", paired with textBoxBalStartVolt.
            this.label91.Text = "均衡开启电压(mV)";
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Location = new System.Drawing.Point(35, 52);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(101, 12);
            this.label90.TabIndex = 2;
            // Caption meaning "balance start voltage difference (mV)", paired with
            // textBoxBalStartDif.
            this.label90.Text = "均衡开启压差(mV)";
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Location = new System.Drawing.Point(35, 82);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(71, 12);
            this.label89.TabIndex = 3;
            // Caption meaning "full-charge voltage (V)". This row takes volts while the two rows
            // above take millivolts, so inputs in one group use mixed units.
            this.label89.Text = "满充电压(V)";
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(35, 112);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(71, 12);
            this.label92.TabIndex = 4;
            // Caption meaning "full-charge current (A)", paired with textBoxFullChCurrent.
            this.label92.Text = "满充电流(A)";
            // 
            // textBoxBalStartVolt
            // 
            this.textBoxBalStartVolt.Location = new System.Drawing.Point(200, 17);
            // Input rows y = 17, 47, 77 and 107 mirror groupBox25 exactly, only the parent
            // differs.
            this.textBoxBalStartVolt.Name = "textBoxBalStartVolt";
            this.textBoxBalStartVolt.Size = new System.Drawing.Size(65, 21);
            this.textBoxBalStartVolt.TabIndex = 5;
            // 
            // textBoxBalStartDif
            // 
            this.textBoxBalStartDif.Location = new System.Drawing.Point(200, 47);
            this.textBoxBalStartDif.Name = "textBoxBalStartDif";
            this.textBoxBalStartDif.Size = new System.Drawing.Size(65, 21);
            this.textBoxBalStartDif.TabIndex = 6;
            // 
            // textBoxFullChVolt
            // 
            this.textBoxFullChVolt.Location = new System.Drawing.Point(200, 77);
            this.textBoxFullChVolt.Name = "textBoxFullChVolt";
            this.textBoxFullChVolt.Size = new System.Drawing.Size(65, 21);
            this.textBoxFullChVolt.TabIndex = 7;
            // 
            // textBoxFullChCurrent
            // 
            this.textBoxFullChCurrent.Location = new System.Drawing.Point(200, 107);
            this.textBoxFullChCurrent.Name = "textBoxFullChCurrent";
            this.textBoxFullChCurrent.Size = new System.Drawing.Size(65, 21);
            this.textBoxFullChCurrent.TabIndex = 8;
            // 
            // groupBox23
            // 
            this.groupBox23.Controls.Add(this.checkBoxEut);
            // A three-row group: check box, three captions (alarm, protect, recovery) and three
            // inputs. The focus order runs from the check box at 0 to the inputs at 4–6.
            this.groupBox23.Controls.Add(this.label88);
            this.groupBox23.Controls.Add(this.label87);
            this.groupBox23.Controls.Add(this.label86);
            this.groupBox23.Controls.Add(this.textBoxEutAlarm);
            this.groupBox23.Controls.Add(this.textBoxEutProtect);
            this.groupBox23.Controls.Add(this.textBoxEutRease);
            // Left column, bottom row. At 275 wide this group is 3 pixels wider than the 272-wide
            // ones; 305 + 275 = 580 leaves a 19-pixel gap before x = 599.
            this.groupBox23.Location = new System.Drawing.Point(305, 388);
            this.groupBox23.Name = "groupBox23";
            // 113 high, enough for three input rows ending at 77 + 21 = 98.
            this.groupBox23.Size = new System.Drawing.Size(275, 113);
            this.groupBox23.TabIndex = 3;
            this.groupBox23.TabStop = false;
            // Caption meaning "ambient low-temperature alarm and protection".
            this.groupBox23.Text = "环境低温报警、保护";
            // 
            // checkBoxEut
            // 
            this.checkBoxEut.AutoSize = true;
            this.checkBoxEut.Location = new System.Drawing.Point(12, 30);
            this.checkBoxEut.Name = "checkBoxEut";
            this.checkBoxEut.Size = new System.Drawing.Size(15, 14);
            this.checkBoxEut.TabIndex = 0;
            this.checkBoxEut.UseVisualStyleBackColor = true;
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Location = new System.Drawing.Point(35, 22);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(101, 12);
            this.label88.TabIndex = 1;
            // Caption meaning "ambient low-temperature alarm (℃)".
            this.label88.Text = "环境低温报警(℃)";
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(35, 52);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(101, 12);
            this.label87.TabIndex = 2;
            // Caption meaning "ambient low-temperature protection (℃)".
            this.label87.Text = "环境低温保护(℃)";
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(35, 82);
            this.label86.Name = "label86";
            // At 125 pixels, the longer "recovery" caption ends at 35 + 125 = 160, still clear of
            // the input column at 200.
            this.label86.Size = new System.Drawing.Size(125, 12);
            this.label86.TabIndex = 3;
            // Caption meaning "ambient low-temperature protection recovery (℃)", paired with
            // textBoxEutRease.
            this.label86.Text = "环境低温保护恢复(℃)";
            // 
            // textBoxEutAlarm
            // 
            this.textBoxEutAlarm.Location = new System.Drawing.Point(200, 17);
            this.textBoxEutAlarm.Name = "textBoxEutAlarm";
            this.textBoxEutAlarm.Size = new System.Drawing.Size(65, 21);
            // Inputs are numbered 4–6 in this three-row group, directly after the three captions.
            this.textBoxEutAlarm.TabIndex = 4;
            // 
            // textBoxEutProtect
            // 
            this.textBoxEutProtect.Location = new System.Drawing.Point(200, 47);
            this.textBoxEutProtect.Name = "textBoxEutProtect";
            this.textBoxEutProtect.Size = new System.Drawing.Size(65, 21);
            this.textBoxEutProtect.TabIndex = 5;
            // 
            // textBoxEutRease
            // 
            this.textBoxEutRease.Location = new System.Drawing.Point(200, 77);
            this.textBoxEutRease.Name = "textBoxEutRease";
            this.textBoxEutRease.Size = new System.Drawing.Size(65, 21);
            this.textBoxEutRease.TabIndex = 6;
            // 
            // groupBox22
            // 
            this.groupBox22.Controls.Add(this.checkBoxEot);
            // Same three-row layout, here for ambient high temperature; the inputs end with
            // textBoxEotRelease.
            this.groupBox22.Controls.Add(this.label85);
            this.groupBox22.Controls.Add(this.label84);
            this.groupBox22.Controls.Add(this.label83);
            this.groupBox22.Controls.Add(this.textBoxEotAlarm);
            this.groupBox22.Controls.Add(this.textBoxEotProtect);
            this.groupBox22.Controls.Add(this.textBoxEotRelease);
            // Right column, middle row; 269 = 150 + 113 + 6, one grid step below groupBox20.
            this.groupBox22.Location = new System.Drawing.Point(888, 269);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(272, 113);
            this.groupBox22.TabIndex = 4;
            this.groupBox22.TabStop = false;
            // Caption meaning "ambient high-temperature alarm and protection".
            this.groupBox22.Text = "环境高温报警、保护";
            // 
            // checkBoxEot
            // 
            this.checkBoxEot.AutoSize = true;
            this.checkBoxEot.Location = new System.Drawing.Point(12, 30);
            this.checkBoxEot.Name = "checkBoxEot";
            this.checkBoxEot.Size = new System.Drawing.Size(15, 14);
            this.checkBoxEot.TabIndex = 0;
            this.checkBoxEot.UseVisualStyleBackColor = true;
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(35, 22);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(101, 12);
            this.label85.TabIndex = 1;
            // Caption meaning "ambient high-temperature alarm (℃)".
            this.label85.Text = "环境高温报警(℃)";
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(35, 52);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(101, 12);
            this.label84.TabIndex = 2;
            // Caption meaning "ambient high-temperature protection (℃)".
            this.label84.Text = "环境高温保护(℃)";
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(35, 82);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(125, 12);
            this.label83.TabIndex = 3;
            // Caption meaning "ambient high-temperature protection recovery (℃)".
            this.label83.Text = "环境高温保护恢复(℃)";
            // 
            // textBoxEotAlarm
            // 
            this.textBoxEotAlarm.Location = new System.Drawing.Point(200, 17);
            this.textBoxEotAlarm.Name = "textBoxEotAlarm";
            this.textBoxEotAlarm.Size = new System.Drawing.Size(65, 21);
            this.textBoxEotAlarm.TabIndex = 4;
            // 
            // textBoxEotProtect
            // 
            this.textBoxEotProtect.Location = new System.Drawing.Point(200, 47);
            this.textBoxEotProtect.Name = "textBoxEotProtect";
            this.textBoxEotProtect.Size = new System.Drawing.Size(65, 21);
            this.textBoxEotProtect.TabIndex = 5;
            // 
            // textBoxEotRelease
            // 
            this.textBoxEotRelease.Location = new System.Drawing.Point(200, 77);
            this.textBoxEotRelease.Name = "textBoxEotRelease";
            this.textBoxEotRelease.Size = new System.Drawing.Size(65, 21);
            this.textBoxEotRelease.TabIndex = 6;
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.checkBoxMot);
            // Three-row group for MOS temperature. Its captions are label82, label81 and label63,
            // so label numbers do not follow the row order.
            this.groupBox21.Controls.Add(this.label82);
            this.groupBox21.Controls.Add(this.label81);
            this.groupBox21.Controls.Add(this.label63);
            this.groupBox21.Controls.Add(this.textBoxMotAlarm);
            this.groupBox21.Controls.Add(this.textBoxMotProtect);
            this.groupBox21.Controls.Add(this.textBoxMotRease);
            // Middle column, middle row of the grid.
            this.groupBox21.Location = new System.Drawing.Point(599, 269);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new System.Drawing.Size(272, 113);
            this.groupBox21.TabIndex = 5;
            this.groupBox21.TabStop = false;
            // Caption meaning "MOS high-temperature alarm and protection".
            this.groupBox21.Text = "MOS高温报警、保护";
            // 
            // checkBoxMot
            // 
            this.checkBoxMot.AutoSize = true;
            this.checkBoxMot.Location = new System.Drawing.Point(12, 30);
            this.checkBoxMot.Name = "checkBoxMot";
            this.checkBoxMot.Size = new System.Drawing.Size(15, 14);
            this.checkBoxMot.TabIndex = 0;
            this.checkBoxMot.UseVisualStyleBackColor = true;
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(35, 22);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(95, 12);
            this.label82.TabIndex = 1;
            // Caption meaning "MOS high-temperature alarm (℃)".
            this.label82.Text = "MOS高温报警(℃)";
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(35, 52);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(95, 12);
            this.label81.TabIndex = 2;
            // Caption meaning "MOS high-temperature protection (℃)".
            this.label81.Text = "MOS高温保护(℃)";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(35, 82);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(119, 12);
            this.label63.TabIndex = 3;
            // Caption meaning "MOS high-temperature protection recovery (℃)"; despite its low
            // number, label63 belongs to groupBox21.
            this.label63.Text = "MOS高温保护恢复(℃)";
            // 
            // textBoxMotAlarm
            // 
            this.textBoxMotAlarm.Location = new System.Drawing.Point(200, 17);
            this.textBoxMotAlarm.Name = "textBoxMotAlarm";
            this.textBoxMotAlarm.Size = new System.Drawing.Size(65, 21);
            this.textBoxMotAlarm.TabIndex = 4;
            // 
            // textBoxMotProtect
            // 
            this.textBoxMotProtect.Location = new System.Drawing.Point(200, 47);
            this.textBoxMotProtect.Name = "textBoxMotProtect";
            this.textBoxMotProtect.Size = new System.Drawing.Size(65, 21);
            this.textBoxMotProtect.TabIndex = 5;
            // 
            // textBoxMotRease
            // 
            this.textBoxMotRease.Location = new System.Drawing.Point(200, 77);
            // Third input row, beside the recovery caption label63.
            this.textBoxMotRease.Name = "textBoxMotRease";
            this.textBoxMotRease.Size = new System.Drawing.Size(65, 21);
            this.textBoxMotRease.TabIndex = 6;
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.checkBoxDut);
            // Three-row group for discharge low temperature, inputs textBoxDutAlarm,
            // textBoxDutProtect and textBoxDutRease.
            this.groupBox15.Controls.Add(this.label62);
            this.groupBox15.Controls.Add(this.label61);
            this.groupBox15.Controls.Add(this.label60);
            this.groupBox15.Controls.Add(this.textBoxDutAlarm);
            this.groupBox15.Controls.Add(this.textBoxDutProtect);
            this.groupBox15.Controls.Add(this.textBoxDutRease);
            // Left column, middle row, with the same 275-pixel width as groupBox23 below it.
            this.groupBox15.Location = new System.Drawing.Point(305, 269);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(275, 113);
            this.groupBox15.TabIndex = 6;
            this.groupBox15.TabStop = false;
            // Caption meaning "discharge low-temperature alarm and protection".
            this.groupBox15.Text = "放电低温报警、保护";
            // 
            // checkBoxDut
            // 
            this.checkBoxDut.AutoSize = true;
            this.checkBoxDut.Location = new System.Drawing.Point(12, 30);
            this.checkBoxDut.Name = "checkBoxDut";
            this.checkBoxDut.Size = new System.Drawing.Size(15, 14);
            this.checkBoxDut.TabIndex = 0;
            this.checkBoxDut.UseVisualStyleBackColor = true;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(35, 22);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(101, 12);
            this.label62.TabIndex = 1;
            // Caption meaning "discharge low-temperature alarm (℃)".
            this.label62.Text = "放电低温报警(℃)";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(35, 52);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(101, 12);
            this.label61.TabIndex = 2;
            // Caption meaning "discharge low-temperature protection (℃)".
            this.label61.Text = "放电低温保护(℃)";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(35, 82);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(125, 12);
            this.label60.TabIndex = 3;
            // Caption meaning "discharge low-temperature protection recovery (℃)".
            this.label60.Text = "放电低温保护恢复(℃)";
            // 
            // textBoxDutAlarm
            // 
            this.textBoxDutAlarm.Location = new System.Drawing.Point(200, 17);
            this.textBoxDutAlarm.Name = "textBoxDutAlarm";
            this.textBoxDutAlarm.Size = new System.Drawing.Size(65, 21);
            this.textBoxDutAlarm.TabIndex = 4;
            // 
            // textBoxDutProtect
            // 
            this.textBoxDutProtect.Location = new System.Drawing.Point(200, 47);
            this.textBoxDutProtect.Name = "textBoxDutProtect";
            this.textBoxDutProtect.Size = new System.Drawing.Size(65, 21);
            this.textBoxDutProtect.TabIndex = 5;
            // 
            // textBoxDutRease
            // 
            this.textBoxDutRease.Location = new System.Drawing.Point(200, 77);
            this.textBoxDutRease.Name = "textBoxDutRease";
            this.textBoxDutRease.Size = new System.Drawing.Size(65, 21);
            this.textBoxDutRease.TabIndex = 6;
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.checkBoxCut);
            // Charge low-temperature group; its three inputs are textBoxCutAlarm,
            // textBoxCutProtect and textBoxCutRease, attached in that order.
            this.groupBox20.Controls.Add(this.label80);
            this.groupBox20.Controls.Add(this.label79);
            this.groupBox20.Controls.Add(this.label78);
            this.groupBox20.Controls.Add(this.textBoxCutAlarm);
            this.groupBox20.Controls.Add(this.textBoxCutProtect);
            this.groupBox20.Controls.Add(this.textBoxCutRease);
            // Right column, top row at y = 150, the highest of the positioned groups.
            this.groupBox20.Location = new System.Drawing.Point(888, 150);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(272, 113);
            this.groupBox20.TabIndex = 7;
            this.groupBox20.TabStop = false;
            // Caption meaning "charge low-temperature alarm and protection".
            this.groupBox20.Text = "充电低温报警、保护";
            // 
            // checkBoxCut
            // 
            this.checkBoxCut.AutoSize = true;
            this.checkBoxCut.Location = new System.Drawing.Point(12, 30);
            this.checkBoxCut.Name = "checkBoxCut";
            this.checkBoxCut.Size = new System.Drawing.Size(15, 14);
            this.checkBoxCut.TabIndex = 0;
            this.checkBoxCut.UseVisualStyleBackColor = true;
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(35, 22);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(101, 12);
            this.label80.TabIndex = 1;
            // Caption meaning "charge low-temperature alarm (℃)".
            this.label80.Text = "充电低温报警(℃)";
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(35, 52);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(101, 12);
            this.label79.TabIndex = 2;
            // Caption meaning "charge low-temperature protection (℃)".
            this.label79.Text = "充电低温保护(℃)";
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(35, 82);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(125, 12);
            this.label78.TabIndex = 3;
            // Caption meaning "charge low-temperature protection recovery (℃)".
            this.label78.Text = "充电低温保护恢复(℃)";
            // 
            // textBoxCutRease
            // 
            this.textBoxCutRease.Location = new System.Drawing.Point(200, 77);
            // Third input row at y = 77, next to the recovery caption at y = 82.
            this.textBoxCutRease.Name = "textBoxCutRease";
            this.textBoxCutRease.Size = new System.Drawing.Size(65, 21);
            this.textBoxCutRease.TabIndex = 4;
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            // Caption meaning "when checked, write this group's parameters". It is the on-screen
            // explanation for the enable check box placed in each group.
            this.label97.Location = new System.Drawing.Point(27, 158);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(113, 12);
            this.label97.TabIndex = 18;
            this.label97.Text = "勾选后写入本组参数";
            // 
            // label182
            // 
            this.label182.AutoSize = true;
            // Caption meaning "remaining count"; it is given a position and text here but is not
            // added to any container in this method.
            this.label182.Location = new System.Drawing.Point(514, 25);
            this.label182.Name = "label182";
            this.label182.Size = new System.Drawing.Size(53, 12);
            this.label182.TabIndex = 7;
            this.label182.Text = "剩余条数";
            // 
            // label185
            // 
            this.label185.AutoSize = true;
            // Caption meaning "BMS time:"; like label182, it gets only its own properties in this
            // method.
            this.label185.Location = new System.Drawing.Point(30, 46);
            this.label185.Name = "label185";
            this.label185.Size = new System.Drawing.Size(53, 12);
            this.label185.TabIndex = 3;
            this.label185.Text = "BMS时间:";
        }

        /// <summary>
        /// The main tab control and its six pages; InitializeParamTab fills in tabPageParam only.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageMinitor;
        private System.Windows.Forms.TabPage tabPageParam;
        private System.Windows.Forms.TabPage tabPageSetting;
        private System.Windows.Forms.TabPage tabPageExSetting;
        private System.Windows.Forms.TabPage tabPageLog;
        private System.Windows.Forms.TabPage tabPageHelp;
        /// <summary>
        /// From here on, every field is a private designer control, null until assigned; the
        /// numbered names carry no meaning beyond their position.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox34;
        private System.Windows.Forms.Label label131;
        private System.Windows.Forms.TextBox textBox27;
        private System.Windows.Forms.Label label132;
        private System.Windows.Forms.TextBox textBox26;
        private System.Windows.Forms.Label label133;
        private System.Windows.Forms.TextBox textBox25;
        private System.Windows.Forms.Label label134;
        private System.Windows.Forms.TextBox textBox24;
        private System.Windows.Forms.Label label135;
        private System.Windows.Forms.TextBox textBox23;
        private System.Windows.Forms.Label label136;
        private System.Windows.Forms.TextBox textBox22;
        private System.Windows.Forms.Label label137;
        private System.Windows.Forms.TextBox textBox21;
        private System.Windows.Forms.Label label138;
        private System.Windows.Forms.TextBox textBox20;
        private System.Windows.Forms.Label label183;
        private System.Windows.Forms.TextBox textBoxFSSatu;
        private System.Windows.Forms.Label label184;
        private System.Windows.Forms.TextBox textBox29;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.Label label139;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Label label140;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.Label label141;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.Label label142;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.Label label143;
        private System.Windows.Forms.TextBox textBox8;
        private System.Windows.Forms.Label label144;
        private System.Windows.Forms.TextBox textBox9;
        private System.Windows.Forms.Label label145;
        private System.Windows.Forms.TextBox textBox10;
        private System.Windows.Forms.Label label146;
        private System.Windows.Forms.TextBox textBox11;
        private System.Windows.Forms.Label label147;
        private System.Windows.Forms.TextBox textBox12;
        private System.Windows.Forms.Label label148;
        private System.Windows.Forms.TextBox textBox13;
        private System.Windows.Forms.Label label149;
        private System.Windows.Forms.TextBox textBox14;
        private System.Windows.Forms.Label label150;
        private System.Windows.Forms.TextBox textBox15;
        private System.Windows.Forms.Label label151;
        private System.Windows.Forms.TextBox textBox16;
        private System.Windows.Forms.Label label152;
        private System.Windows.Forms.TextBox textBox17;
        private System.Windows.Forms.Label label153;
        private System.Windows.Forms.TextBox textBox18;
        private System.Windows.Forms.Label label154;
        private System.Windows.Forms.TextBox textBox19;
        private System.Windows.Forms.GroupBox groupBox9;
        /// <summary>
        /// Two of the form's read-only style outputs are RichTextBox fields, grouped in their own
        /// boxes; richTextBoxAlarm further down follows the same pattern.
        /// </summary>
        private System.Windows.Forms.RichTextBox richTextBox2;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.RichTextBox richTextBoxProtect;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.CheckBox checkBoxPolling;
        private System.Windows.Forms.Label label118;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Combo boxes and buttons of groupBox1; this method does not touch them.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxCom;
        private System.Windows.Forms.Button buttonReflash;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBoxBrate;
        private System.Windows.Forms.Button buttonConn;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.CheckBox checkBoxSave;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxCurrent;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBoxTotalVolt;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox textBoxSoc;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox textBoxSoh;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox textBoxRemainCap;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox textBoxFullCap;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxRateCap;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxChDischCount;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label17;
        /// <summary>
        /// Sixteen per-cell voltage boxes, textBoxCellVolt1 through textBoxCellVolt16, followed by
        /// max/min value and index boxes and a difference box.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxCellVolt1;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox textBoxCellVolt2;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox textBoxCellVolt3;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox textBoxCellVolt4;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox textBoxCellVolt5;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox textBoxCellVolt6;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox textBoxCellVolt7;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox textBoxCellVolt8;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox textBoxCellVolt9;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox textBoxCellVolt10;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox textBoxCellVolt11;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox textBoxCellVolt12;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox textBoxCellVolt13;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox textBoxCellVolt14;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox textBoxCellVolt15;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox textBoxCellVolt16;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox textBoxMaxVolt;
        private System.Windows.Forms.TextBox textBoxMaxVoltNum;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox textBoxMinVolt;
        private System.Windows.Forms.TextBox textBoxMinVoltNum;
        private System.Windows.Forms.Label label155;
        private System.Windows.Forms.TextBox textBoxVoltDif;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// Sixteen buttons, buttonD1 through buttonD16, plus button23 in the same group.
        /// </summary>
        private System.Windows.Forms.Button buttonD1;
        private System.Windows.Forms.Button buttonD2;
        private System.Windows.Forms.Button buttonD3;
        private System.Windows.Forms.Button buttonD4;
        private System.Windows.Forms.Button buttonD5;
        private System.Windows.Forms.Button buttonD6;
        private System.Windows.Forms.Button buttonD7;
        private System.Windows.Forms.Button buttonD8;
        private System.Windows.Forms.Button buttonD9;
        private System.Windows.Forms.Button buttonD10;
        private System.Windows.Forms.Button buttonD11;
        private System.Windows.Forms.Button buttonD12;
        private System.Windows.Forms.Button buttonD13;
        private System.Windows.Forms.Button buttonD14;
        private System.Windows.Forms.Button buttonD15;
        private System.Windows.Forms.Button buttonD16;
        private System.Windows.Forms.Button button23;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label127;
        /// <summary>
        /// Four numbered temperature boxes plus separate MOS and environment boxes, followed by
        /// max/min value and index pairs.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxTemp1;
        private System.Windows.Forms.Label label128;
        private System.Windows.Forms.TextBox textBoxTemp2;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox textBoxTemp3;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox textBoxTemp4;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox textBoxMosTemp;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TextBox textBoxEnvTemp;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox textBoxMaxTemp;
        private System.Windows.Forms.TextBox textBoxMaxTempNum;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox textBoxMinTemp;
        private System.Windows.Forms.TextBox textBoxMinTempNum;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.RichTextBox richTextBoxAlarm;
        /// <summary>
        /// From here to label185, the fields are declared in nearly the same order in which
        /// InitializeParamTab configures them.
        /// </summary>
        private System.Windows.Forms.Button buttonRestoreDefaultValue;
        private System.Windows.Forms.Button buttonClearInfo;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage4;
        /// <summary>
        /// groupBox25 and its nine children; each input field pairs by row with the caption
        /// declared before it.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox25;
        private System.Windows.Forms.CheckBox checkBoxCellSleepVolt;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.TextBox textBoxCellSleepVolt;
        private System.Windows.Forms.TextBox textBoxCellSleepTime;
        private System.Windows.Forms.TextBox textBoxShourCuirtTime;
        private System.Windows.Forms.TextBox textBoxSocMark;
        private System.Windows.Forms.GroupBox groupBox24;
        /// <summary>
        /// groupBox24's check box, four captions and four inputs.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxBalOpen;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.TextBox textBoxBalStartVolt;
        private System.Windows.Forms.TextBox textBoxBalStartDif;
        private System.Windows.Forms.TextBox textBoxFullChVolt;
        private System.Windows.Forms.TextBox textBoxFullChCurrent;
        private System.Windows.Forms.GroupBox groupBox23;
        /// <summary>
        /// groupBox23's enable check box, three captions and three inputs.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxEut;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.TextBox textBoxEutAlarm;
        private System.Windows.Forms.TextBox textBoxEutProtect;
        private System.Windows.Forms.TextBox textBoxEutRease;
        private System.Windows.Forms.GroupBox groupBox22;
        private System.Windows.Forms.CheckBox checkBoxEot;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.TextBox textBoxEotAlarm;
        private System.Windows.Forms.TextBox textBoxEotProtect;
        private System.Windows.Forms.TextBox textBoxEotRelease;
        private System.Windows.Forms.GroupBox groupBox21;
        private System.Windows.Forms.CheckBox checkBoxMot;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.TextBox textBoxMotAlarm;
        private System.Windows.Forms.TextBox textBoxMotProtect;
        private System.Windows.Forms.TextBox textBoxMotRease;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.CheckBox checkBoxDut;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.TextBox textBoxDutAlarm;
        private System.Windows.Forms.TextBox textBoxDutProtect;
        private System.Windows.Forms.TextBox textBoxDutRease;
        private System.Windows.Forms.GroupBox groupBox20;
        private System.Windows.Forms.CheckBox checkBoxCut;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Label label78;
        /// <summary>
        /// textBoxCutRease is declared before the three stand-alone labels; its siblings
        /// textBoxCutAlarm and textBoxCutProtect are declared separately below.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxCutRease;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.Label label182;
        private System.Windows.Forms.Label label185;
        /// <summary>
        /// Child of groupBox20, attached as the first of its three inputs.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxCutAlarm;
        /// <summary>
        /// Fields for the remaining groups attached to tabPage4 (19, 16, 14, 17, 13, 18, 12, 11).
        /// This method attaches the boxes but none of their children.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox19;
        private System.Windows.Forms.CheckBox checkBoxDot;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.TextBox textBoxDotRease;
        private System.Windows.Forms.TextBox textBoxDotProtect;
        private System.Windows.Forms.TextBox textBoxDotAlarm;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.CheckBox checkBoxCot;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label67;
        /// <summary>
        /// groupBox16 holds a delay input in the place where most three-row groups hold a recovery
        /// input.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxCotDelay;
        private System.Windows.Forms.TextBox textBoxCotProtect;
        private System.Windows.Forms.TextBox textBoxCotAlarm;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.CheckBox checkBoxCuvAlarm;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.TextBox textBoxCuvDelay;
        private System.Windows.Forms.TextBox textBoxCuvRease;
        private System.Windows.Forms.TextBox textBoxCuvProtect;
        private System.Windows.Forms.TextBox textBoxCuvAlarm;
        private System.Windows.Forms.GroupBox groupBox17;
        /// <summary>
        /// groupBox17 has four inputs in two protect/delay pairs plus one alarm input, and five
        /// captions.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxDoc2Delay;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.CheckBox checkBoxDoc;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.TextBox textBoxDoc2Protect;
        private System.Windows.Forms.TextBox textBoxDoc1delay;
        private System.Windows.Forms.TextBox textBoxDoc1Protect;
        private System.Windows.Forms.TextBox textBoxDocAlarm;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.CheckBox checkBoxPuv;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.TextBox textBoxPuvDelay;
        private System.Windows.Forms.TextBox textBoxPuvRease;
        private System.Windows.Forms.TextBox textBoxPuvProtect;
        private System.Windows.Forms.TextBox textBoxPuvAlarm;
        private System.Windows.Forms.GroupBox groupBox18;
        private System.Windows.Forms.CheckBox checkBoxCoc;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.TextBox textBoxCocDelay;
        private System.Windows.Forms.TextBox textBoxCocProtect;
        private System.Windows.Forms.TextBox textBoxCocAlarm;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.CheckBox checkBoxCov;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.TextBox textBoxCovDelay;
        private System.Windows.Forms.TextBox textBoxCovRease;
        private System.Windows.Forms.TextBox textBoxCovProtect;
        private System.Windows.Forms.TextBox textBoxCovAlarm;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.CheckBox checkBoxPov;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox textBoxPovDelay;
        private System.Windows.Forms.TextBox textBoxPovRease;
        /// <summary>
        /// textBoxPovProtext is the protect input of groupBox11; the name is used as spelled.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxPovProtext;
        private System.Windows.Forms.TextBox textBoxPovAlarm;
        /// <summary>
        /// Second page of tabControl2, attached after tabPage4; its caption and children are not
        /// set in this method.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox groupBox40;
        /// <summary>
        /// groupBox40 follows the four-row pattern of check box, four captions and four inputs.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxPnOtCK;
        private System.Windows.Forms.Label label186;
        private System.Windows.Forms.Label label187;
        private System.Windows.Forms.Label label188;
        private System.Windows.Forms.Label label189;
        private System.Windows.Forms.TextBox textBoxPnOtDelay;
        private System.Windows.Forms.TextBox textBoxPnOtRease;
        private System.Windows.Forms.TextBox textBoxPnOtProtect;
        private System.Windows.Forms.TextBox textBoxPnOtAlarm;
        /// <summary>
        /// Declared as EvdaNex.LogRichTextBox and attached to tabPageParam at the start of
        /// InitializeParamTab; richTextBox1 and richTextBox3 below use the same type.
        /// </summary>
        private EvdaNex.LogRichTextBox richTextBox;
        /// <summary>
        /// The five buttons attached to tabPageParam without a Click subscription in this method.
        /// </summary>
        private System.Windows.Forms.Button buttonClearAllParam;
        private System.Windows.Forms.Button button17;
        private System.Windows.Forms.Button buttonReadAllParam;
        private System.Windows.Forms.Button buttonWriteParam;
        private System.Windows.Forms.Button buttonStopWrite;
        private System.Windows.Forms.GroupBox groupBox36;
        /// <summary>
        /// Controls of groupBox36, including the labelDateTime label.
        /// </summary>
        private System.Windows.Forms.Button buttonRtcCalibate;
        private System.Windows.Forms.Label labelDateTime;
        private System.Windows.Forms.Button button32;
        private System.Windows.Forms.GroupBox groupBox33;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.Label labelValue;
        private System.Windows.Forms.Label labelpm;
        private System.Windows.Forms.Button button19;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button buttonDownLoad;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Button buttonOpenBin;
        private System.Windows.Forms.GroupBox groupBox32;
        private System.Windows.Forms.Button buttonPcSleep;
        private System.Windows.Forms.Button buttonFsBreak;
        private System.Windows.Forms.Button buttonFsClose;
        private System.Windows.Forms.Button buttonLimitMosBreak;
        private System.Windows.Forms.Label label125;
        private System.Windows.Forms.Label label181;
        private System.Windows.Forms.Button buttonLimitMosClose;
        private System.Windows.Forms.Button buttonPcMosCance;
        private System.Windows.Forms.CheckBox checkBoxSecret;
        private System.Windows.Forms.Button buttonDryContact2Break;
        private System.Windows.Forms.Button buttonLogin;
        private System.Windows.Forms.Button buttonDryContact2Close;
        private System.Windows.Forms.Label label114;
        private System.Windows.Forms.Label label126;
        private System.Windows.Forms.TextBox textBoxSecret;
        private System.Windows.Forms.Button buttonDryContact1Break;
        private System.Windows.Forms.Button buttonDryContact1Close;
        private System.Windows.Forms.Label label124;
        private System.Windows.Forms.Button buttonFanMosBreak;
        private System.Windows.Forms.Button buttonFanMosClose;
        private System.Windows.Forms.Label label123;
        private System.Windows.Forms.Button buttonPreMosBreak;
        private System.Windows.Forms.Button buttonPreMosClose;
        private System.Windows.Forms.Label label122;
        private System.Windows.Forms.Button buttonDsgMosBreak;
        private System.Windows.Forms.Button buttonDsgMosClose;
        private System.Windows.Forms.Label label121;
        private System.Windows.Forms.Button buttonChgMosBreak;
        private System.Windows.Forms.Button buttonChgMosClose;
        private System.Windows.Forms.Label label120;
        private System.Windows.Forms.GroupBox groupBox29;
        private System.Windows.Forms.Button buttonMCUDI;
        private System.Windows.Forms.Button buttonMCUCI;
        private System.Windows.Forms.Button buttonMCUIZ;
        private System.Windows.Forms.TextBox textBox3;
        /// <summary>
        /// Radio buttons and inputs for groupBox29, paired by name (Nec, Pos, CurrentZ).
        /// </summary>
        private System.Windows.Forms.RadioButton radioButtonMcuNecCurrent;
        private System.Windows.Forms.RadioButton radioButtonMcuPosCurrent;
        private System.Windows.Forms.TextBox textBoxMcuNecCurrent;
        private System.Windows.Forms.RadioButton radioButtonMcuCurrentZ;
        private System.Windows.Forms.TextBox textBoxMcuPosCurrent;
        private System.Windows.Forms.Label label109;
        private System.Windows.Forms.Label label110;
        private System.Windows.Forms.Label label111;
        private EvdaNex.LogRichTextBox richTextBox1;
        private System.Windows.Forms.GroupBox groupBox31;
        private System.Windows.Forms.Button buttonDesignCap;
        private System.Windows.Forms.CheckBox checkBoxCapMark;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.TextBox textBoxDesginCapSet;
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.TextBox textBoxChargeTimeSet;
        private System.Windows.Forms.GroupBox groupBox30;
        private System.Windows.Forms.Button buttonV2C;
        private System.Windows.Forms.Button buttonV1C;
        private System.Windows.Forms.TextBox textBoxPackVolt1;
        private System.Windows.Forms.Label label119;
        private System.Windows.Forms.RadioButton radioButtonTotalVoltM;
        private System.Windows.Forms.RadioButton radioButtonTotalVoltZ;
        private System.Windows.Forms.TextBox textBoxTotalVoltM;
        private System.Windows.Forms.Label label113;
        private System.Windows.Forms.GroupBox groupBox28;
        private System.Windows.Forms.Button buttonAfeDCZ;
        private System.Windows.Forms.Button buttonAFECZ;
        private System.Windows.Forms.Button buttonAfeIZ;
        private System.Windows.Forms.TextBox textBox1;
        /// <summary>
        /// groupBox28 repeats groupBox29's radio-button-and-input set with the Afe prefix.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButtonAfeNecCurrent;
        private System.Windows.Forms.RadioButton radioButtonAfePosCurrent;
        private System.Windows.Forms.RadioButton radioButtonAfeCurrent;
        private System.Windows.Forms.TextBox textBoxAfeNecCurrent;
        private System.Windows.Forms.TextBox textBoxAfePosCurrent;
        private System.Windows.Forms.Label label108;
        private System.Windows.Forms.Label label107;
        private System.Windows.Forms.Label label106;
        private System.Windows.Forms.GroupBox groupBox27;
        private System.Windows.Forms.Button buttonSocCalib;
        /// <summary>
        /// groupBox27 has two sets of four inputs, suffixed 1 and 2, for full cap, resu cap, SOH
        /// and SOC.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxFullCapSet2;
        private System.Windows.Forms.Label label117;
        private System.Windows.Forms.TextBox textBoxResuCapSet2;
        private System.Windows.Forms.Label label116;
        private System.Windows.Forms.TextBox textBoxSohSet2;
        private System.Windows.Forms.Label label115;
        private System.Windows.Forms.TextBox textBoxSocSet2;
        private System.Windows.Forms.Label label112;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.TextBox textBoxResuCapSet1;
        private System.Windows.Forms.TextBox textBoxFullCapSet1;
        private System.Windows.Forms.TextBox textBoxSohSet1;
        private System.Windows.Forms.TextBox textBoxSocSet1;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.CheckBox checkBoxSocMark;
        private System.Windows.Forms.GroupBox groupBox39;
        private System.Windows.Forms.GroupBox groupBox42;
        /// <summary>
        /// Write/read buttons with combo and text boxes for two inverter-type selections, one under
        /// a Can prefix and one under Rs485.
        /// </summary>
        private System.Windows.Forms.Button buttonCanInvertW;
        private System.Windows.Forms.ComboBox comboBoxCanInvertertW;
        private System.Windows.Forms.Button buttonCanInverterR;
        private System.Windows.Forms.Label label193;
        private System.Windows.Forms.TextBox textBoxCanInverterR;
        private System.Windows.Forms.Label label192;
        private System.Windows.Forms.GroupBox groupBox41;
        private System.Windows.Forms.Button buttonRs485InvertW;
        private System.Windows.Forms.ComboBox comboBoxRs485InverW;
        private System.Windows.Forms.Label label191;
        private System.Windows.Forms.Label label190;
        private System.Windows.Forms.TextBox textBoxRs485InverTypeR;
        private System.Windows.Forms.Button buttonRs485InvertR;
        private System.Windows.Forms.GroupBox groupBox38;
        private System.Windows.Forms.Label label178;
        private System.Windows.Forms.TextBox textBoxResult;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.TextBox textBoxIPAddress;
        private System.Windows.Forms.Label label177;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.TextBox textBox28;
        private EvdaNex.LogRichTextBox richTextBox3;
        private System.Windows.Forms.Label label180;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Label label179;
        private System.Windows.Forms.GroupBox groupBox37;
        private System.Windows.Forms.Label label174;
        private System.Windows.Forms.Label label175;
        private System.Windows.Forms.Label label176;
        private System.Windows.Forms.Label label171;
        private System.Windows.Forms.Label label172;
        private System.Windows.Forms.Label label173;
        private System.Windows.Forms.Label label168;
        private System.Windows.Forms.Label label169;
        private System.Windows.Forms.Label label170;
        private System.Windows.Forms.Label label167;
        private System.Windows.Forms.Label label166;
        private System.Windows.Forms.Label label165;
        private System.Windows.Forms.Label label164;
        private System.Windows.Forms.Label label163;
        private System.Windows.Forms.Label label162;
        private System.Windows.Forms.Label label161;
        private System.Windows.Forms.Label label160;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Button button8;
        /// <summary>
        /// Six Mac boxes, then four boxes each for Ip, Subnet, Gateway and Dns, each set with one
        /// caption label.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxMac6;
        private System.Windows.Forms.TextBox textBoxMac1;
        private System.Windows.Forms.TextBox textBoxMac2;
        private System.Windows.Forms.TextBox textBoxMac3;
        private System.Windows.Forms.TextBox textBoxMac4;
        private System.Windows.Forms.TextBox textBoxMac5;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox textBoxDns4;
        private System.Windows.Forms.TextBox textBoxDns3;
        private System.Windows.Forms.TextBox textBoxDns2;
        private System.Windows.Forms.Label label159;
        private System.Windows.Forms.TextBox textBoxDns1;
        private System.Windows.Forms.TextBox textBoxGateway4;
        private System.Windows.Forms.TextBox textBoxGateway3;
        private System.Windows.Forms.TextBox textBoxGateway2;
        private System.Windows.Forms.Label label158;
        private System.Windows.Forms.TextBox textBoxGateway1;
        private System.Windows.Forms.TextBox textBoxSubnet4;
        private System.Windows.Forms.TextBox textBoxSubnet3;
        private System.Windows.Forms.TextBox textBoxSubnet2;
        private System.Windows.Forms.Label label157;
        private System.Windows.Forms.TextBox textBoxSubnet1;
        private System.Windows.Forms.TextBox textBoxIp4;
        private System.Windows.Forms.TextBox textBoxIp3;
        private System.Windows.Forms.TextBox textBoxIp2;
        private System.Windows.Forms.Label label156;
        private System.Windows.Forms.TextBox textBoxIp1;
        private System.Windows.Forms.Label label129;
        private System.Windows.Forms.ComboBox comboBoxInver;
        private System.Windows.Forms.Label label130;
        private System.Windows.Forms.Button buttonReadStop;
        private System.Windows.Forms.Button buttonOutputData;
        private System.Windows.Forms.Button buttonClearData;
        private System.Windows.Forms.Button buttonReadHistory;
        private System.Windows.Forms.CheckBox checkBoxDebugPrintf;
        private System.Windows.Forms.Button button18;
        private System.Windows.Forms.GroupBox groupBox35;
        private System.Windows.Forms.RadioButton radioButtonEnglish;
        private System.Windows.Forms.RadioButton radioButtonChinese;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.ListBox listBoxConnect;
        /// <summary>
        /// A System.IO.Ports.SerialPort component held as a form field; it is not opened or
        /// configured in this method.
        /// </summary>
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// A System.Windows.Forms.Timer raises Tick on the UI thread, so its handlers can update
        /// these controls without marshalling.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ListView listViewHistory;
        private System.Windows.Forms.GroupBox groupBox26;
        /// <summary>
        /// Child of groupBox20, attached as its second input; declared last in the class.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxCutProtect;
    }
}
