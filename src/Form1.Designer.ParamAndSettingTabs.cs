/*
 * Builds the layout of the parameter pages and the system-settings page of the main window. Each
 * block gives an existing Form1 control field its position, size, name, tab order and caption, and
 * adds child controls to their group box or tab page. The threshold groups share one grid: an
 * enable check box at the left, captions near x 35, and 65-pixel value boxes near x 198, with rows
 * about 29 pixels apart. The method reads every field through this, so each field must already
 * hold an instance before it runs, or the first access throws NullReferenceException. Several
 * Click and CheckedChanged events are bound here to handler methods of Form1.
 */
namespace EvdaNex
{
    public partial class Form1
    {
        /// <summary>
        /// Only assigns properties and binds events; it creates no control. A child's Location is
        /// relative to the parent it is added to, so whether a block runs before or after its
        /// parent's Controls.Add does not change where the child ends up. Inside one container, the
        /// order of Controls.Add calls sets the child index. When children overlap, the lower index
        /// is drawn in front.
        /// </summary>
        private void InitializeParamAndSettingTabs()
        {

            // Second row of a two-box grid. Its y of 47 sits 30 pixels below the alarm box at y
            // 17, and the shared x of 200 keeps both values in one column. TabIndex 5 puts it
            // after the alarm box (TabIndex 1) when the user tabs.
            this.textBoxCutProtect.Location = new System.Drawing.Point(200, 47);
            this.textBoxCutProtect.Name = "textBoxCutProtect";
            this.textBoxCutProtect.Size = new System.Drawing.Size(65, 21);
            this.textBoxCutProtect.TabIndex = 5;
            // 
            // textBoxCutAlarm
            // 
            this.textBoxCutAlarm.Location = new System.Drawing.Point(200, 17);
            // First row of the same pair. Its TabIndex 1 is the lower of the two, so keyboard
            // focus reaches the alarm value before the protect value.
            this.textBoxCutAlarm.Name = "textBoxCutAlarm";
            this.textBoxCutAlarm.Size = new System.Drawing.Size(65, 21);
            this.textBoxCutAlarm.TabIndex = 1;
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.checkBoxDot);
            // Discharge high-temperature group (captions in ℃): one enable check box, three
            // captions, and value boxes for alarm, protect and recovery. A caption and its box are
            // separate controls, paired only by having close y coordinates. Moving one without the
            // other breaks the visual pairing; nothing in code links them.
            this.groupBox19.Controls.Add(this.label64);
            this.groupBox19.Controls.Add(this.label76);
            this.groupBox19.Controls.Add(this.label77);
            this.groupBox19.Controls.Add(this.textBoxDotRease);
            this.groupBox19.Controls.Add(this.textBoxDotProtect);
            this.groupBox19.Controls.Add(this.textBoxDotAlarm);
            // Third column, second row of the threshold-group grid. groupBox13 uses the same x of
            // 599 at y 8 with height 136, which ends at 144 and leaves a 6-pixel gap above this
            // group.
            this.groupBox19.Location = new System.Drawing.Point(599, 150);
            this.groupBox19.Name = "groupBox19";
            // Height 113 fits three input rows at y 16, 46 and 75. With boxes 21 pixels tall, the
            // last row ends at 96, leaving a margin below. Groups that add a fourth delay row use
            // 136 or 138 instead.
            this.groupBox19.Size = new System.Drawing.Size(272, 113);
            this.groupBox19.TabIndex = 19;
            // TabStop false keeps the frame out of the focus cycle, so tabbing moves into its
            // child controls rather than stopping on the group itself. Every group box in this
            // method is set the same way.
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "放高温报警、保护";
            // 
            // checkBoxDot
            // 
            this.checkBoxDot.AutoSize = true;
            // No Text is set, so AutoSize leaves only the bare box glyph, matching the stored 15
            // by 14 size. At y 30 it sits between the alarm row (y 16) and the protect row (y 46)
            // rather than on any single value row.
            this.checkBoxDot.Location = new System.Drawing.Point(12, 30);
            this.checkBoxDot.Name = "checkBoxDot";
            this.checkBoxDot.Size = new System.Drawing.Size(15, 14);
            // TabIndex 14 is above every value box in this group (1, 5 and 8). Tabbing therefore
            // visits the three values first and the check box last. The other threshold groups use
            // 14 for their check box in the same way.
            this.checkBoxDot.TabIndex = 14;
            this.checkBoxDot.UseVisualStyleBackColor = true;
            // Of all the check boxes configured in this method, this is the only one bound to a
            // CheckedChanged handler. WinForms raises CheckedChanged whenever Checked flips,
            // including flips made from code, so setting Checked programmatically also runs
            // checkBoxDot_CheckedChanged.
            this.checkBoxDot.CheckedChanged += new System.EventHandler(this.checkBoxDot_CheckedChanged);
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            // Caption for the third row, recovery temperature. Its y of 80 is about 4.5 pixels
            // below textBoxDotRease at y 75, which is (21 − 12) / 2. That vertically centres the
            // 12-pixel text against the 21-pixel box.
            this.label64.Location = new System.Drawing.Point(35, 80);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(125, 12);
            this.label64.TabIndex = 12;
            this.label64.Text = "放电高温保护恢复(℃)";
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            // Caption for the protect row. Its y of 50 sits 4 pixels below textBoxDotProtect at y
            // 46, the same centring offset used for every caption row in these groups.
            this.label76.Location = new System.Drawing.Point(35, 50);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(101, 12);
            this.label76.TabIndex = 11;
            this.label76.Text = "放电高温保护(℃)";
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            // Caption for the alarm row, paired with textBoxDotAlarm at y 16. The caption's
            // TabIndex of 1 repeats the box's value, but a Label never receives focus, so only the
            // box takes part in tabbing.
            this.label77.Location = new System.Drawing.Point(35, 21);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(101, 12);
            this.label77.TabIndex = 1;
            this.label77.Text = "放电高温报警(℃)";
            // 
            // textBoxDotRease
            // 
            this.textBoxDotRease.Location = new System.Drawing.Point(197, 75);
            // Holds the value shown beside the recovery caption. Coordinates are relative to
            // groupBox19, so moving the group moves this box with it. The x of 197 only has to
            // line up with the other boxes of this group, not with neighbouring groups at 199.
            this.textBoxDotRease.Name = "textBoxDotRease";
            this.textBoxDotRease.Size = new System.Drawing.Size(65, 21);
            this.textBoxDotRease.TabIndex = 8;
            // 
            // textBoxDotProtect
            // 
            this.textBoxDotProtect.Location = new System.Drawing.Point(197, 46);
            // Protect-row box. TabIndex 5 places it between the alarm box (1) and the recovery box
            // (8) in this group's tab order.
            this.textBoxDotProtect.Name = "textBoxDotProtect";
            this.textBoxDotProtect.Size = new System.Drawing.Size(65, 21);
            this.textBoxDotProtect.TabIndex = 5;
            // 
            // textBoxDotAlarm
            // 
            this.textBoxDotAlarm.Location = new System.Drawing.Point(197, 16);
            // Alarm-row box. It has the lowest TabIndex in the group, so it is the first value to
            // take focus when the user tabs into this group.
            this.textBoxDotAlarm.Name = "textBoxDotAlarm";
            this.textBoxDotAlarm.Size = new System.Drawing.Size(65, 21);
            this.textBoxDotAlarm.TabIndex = 1;
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.checkBoxCot);
            // Charge high-temperature group, laid out like groupBox19 with three ℃ rows. The
            // third-row box is named textBoxCotDelay, but it shares its row with label65, whose
            // caption is the charge high-temperature protection recovery. A user reads the caption
            // by row position, not by the box's name.
            this.groupBox16.Controls.Add(this.label65);
            this.groupBox16.Controls.Add(this.label66);
            this.groupBox16.Controls.Add(this.label67);
            this.groupBox16.Controls.Add(this.textBoxCotDelay);
            this.groupBox16.Controls.Add(this.textBoxCotProtect);
            this.groupBox16.Controls.Add(this.textBoxCotAlarm);
            // Middle column, second row of the grid (x 305, y 150), directly under groupBox12 at x
            // 305. At width 275 it is three pixels wider than the neighbouring 272-pixel groups.
            this.groupBox16.Location = new System.Drawing.Point(305, 150);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(275, 113);
            this.groupBox16.TabIndex = 18;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "充电高温报警、保护";
            // 
            // checkBoxCot
            // 
            this.checkBoxCot.AutoSize = true;
            // Same position and size as checkBoxDot in the neighbouring group. Unlike that one, it
            // is bound to no event in this method.
            this.checkBoxCot.Location = new System.Drawing.Point(12, 30);
            this.checkBoxCot.Name = "checkBoxCot";
            this.checkBoxCot.Size = new System.Drawing.Size(15, 14);
            this.checkBoxCot.TabIndex = 14;
            this.checkBoxCot.UseVisualStyleBackColor = true;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            // Recovery caption at y 79, five pixels below textBoxCotDelay at y 74, which centres
            // it in that row.
            this.label65.Location = new System.Drawing.Point(35, 79);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(125, 12);
            this.label65.TabIndex = 12;
            this.label65.Text = "充电高温保护恢复(℃)";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            // Protect caption. Its y of 49 lines it up with textBoxCotProtect at y 45.
            this.label66.Location = new System.Drawing.Point(35, 49);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(101, 12);
            this.label66.TabIndex = 11;
            this.label66.Text = "充电高温保护(℃)";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            // Alarm caption. Its y of 21 lines it up with textBoxCotAlarm at y 16.
            this.label67.Location = new System.Drawing.Point(35, 21);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(101, 12);
            this.label67.TabIndex = 1;
            this.label67.Text = "充电高温报警(℃)";
            // 
            // textBoxCotDelay
            // 
            this.textBoxCotDelay.Location = new System.Drawing.Point(199, 74);
            // Third-row value box in the recovery row. Its TabIndex of 8 comes after the protect
            // box (5) and before the check box (14).
            this.textBoxCotDelay.Name = "textBoxCotDelay";
            this.textBoxCotDelay.Size = new System.Drawing.Size(65, 21);
            this.textBoxCotDelay.TabIndex = 8;
            // 
            // textBoxCotProtect
            // 
            this.textBoxCotProtect.Location = new System.Drawing.Point(199, 45);
            // Protect-row value box. All three boxes here sit at x 199, two pixels right of the
            // boxes in groupBox19.
            this.textBoxCotProtect.Name = "textBoxCotProtect";
            this.textBoxCotProtect.Size = new System.Drawing.Size(65, 21);
            this.textBoxCotProtect.TabIndex = 5;
            // 
            // textBoxCotAlarm
            // 
            this.textBoxCotAlarm.Location = new System.Drawing.Point(199, 16);
            // Alarm-row value box, first in this group's tab order with TabIndex 1.
            this.textBoxCotAlarm.Name = "textBoxCotAlarm";
            this.textBoxCotAlarm.Size = new System.Drawing.Size(65, 21);
            this.textBoxCotAlarm.TabIndex = 1;
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.checkBoxCuvAlarm);
            // Cell over-discharge group with four rows. The first three are mV thresholds: alarm,
            // protect and recovery. The fourth is a delay in ms, so the boxes hold mixed units and
            // each must be read with its own caption's unit.
            this.groupBox14.Controls.Add(this.label56);
            this.groupBox14.Controls.Add(this.label57);
            this.groupBox14.Controls.Add(this.label58);
            this.groupBox14.Controls.Add(this.label59);
            this.groupBox14.Controls.Add(this.textBoxCuvDelay);
            this.groupBox14.Controls.Add(this.textBoxCuvRease);
            this.groupBox14.Controls.Add(this.textBoxCuvProtect);
            this.groupBox14.Controls.Add(this.textBoxCuvAlarm);
            // Fourth column of the grid. 599 + 272 + 17 = 888 places it right of groupBox13 with
            // the same 17-pixel gap used between other columns.
            this.groupBox14.Location = new System.Drawing.Point(888, 8);
            this.groupBox14.Name = "groupBox14";
            // Height 136 covers four rows. The delay box starts at y 104 and ends at 125, leaving
            // 11 pixels of margin.
            this.groupBox14.Size = new System.Drawing.Size(272, 136);
            this.groupBox14.TabIndex = 15;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "单体过放报警、保护";
            // 
            // checkBoxCuvAlarm
            // 
            this.checkBoxCuvAlarm.AutoSize = true;
            // Enable check box at y 29, near the alarm row (y 20). TabIndex 14 comes after all
            // four value boxes.
            this.checkBoxCuvAlarm.Location = new System.Drawing.Point(12, 29);
            this.checkBoxCuvAlarm.Name = "checkBoxCuvAlarm";
            this.checkBoxCuvAlarm.Size = new System.Drawing.Size(15, 14);
            this.checkBoxCuvAlarm.TabIndex = 14;
            this.checkBoxCuvAlarm.UseVisualStyleBackColor = true;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            // Delay caption in ms. At y 109 it is five pixels below textBoxCuvDelay at y 104.
            this.label56.Location = new System.Drawing.Point(38, 109);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(125, 12);
            this.label56.TabIndex = 13;
            this.label56.Text = "单体过放保护延时(ms)";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            // Recovery caption in mV. At y 81 it is five pixels below textBoxCuvRease at y 76.
            this.label57.Location = new System.Drawing.Point(38, 81);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(125, 12);
            this.label57.TabIndex = 12;
            this.label57.Text = "单体过放保护恢复(mV)";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            // Protect caption in mV. At y 53 it is five pixels below textBoxCuvProtect at y 48.
            this.label58.Location = new System.Drawing.Point(38, 53);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(101, 12);
            this.label58.TabIndex = 11;
            this.label58.Text = "单体过放保护(mV)";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            // Alarm caption in mV. At y 25 it is five pixels below textBoxCuvAlarm at y 20.
            this.label59.Location = new System.Drawing.Point(38, 25);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(101, 12);
            this.label59.TabIndex = 1;
            this.label59.Text = "单体过放报警(mV)";
            // 
            // textBoxCuvDelay
            // 
            this.textBoxCuvDelay.Location = new System.Drawing.Point(199, 104);
            // Delay box. TabIndex 10 makes it the last value box before the check box. Tab order
            // here runs 1, 5, 8, 10, then 14.
            this.textBoxCuvDelay.Name = "textBoxCuvDelay";
            this.textBoxCuvDelay.Size = new System.Drawing.Size(65, 21);
            this.textBoxCuvDelay.TabIndex = 10;
            // 
            // textBoxCuvRease
            // 
            this.textBoxCuvRease.Location = new System.Drawing.Point(199, 76);
            // Recovery box in mV, between the protect box and the delay box in both position and
            // tab order.
            this.textBoxCuvRease.Name = "textBoxCuvRease";
            this.textBoxCuvRease.Size = new System.Drawing.Size(65, 21);
            this.textBoxCuvRease.TabIndex = 8;
            // 
            // textBoxCuvProtect
            // 
            this.textBoxCuvProtect.Location = new System.Drawing.Point(199, 48);
            // Protect box in mV, second row at y 48.
            this.textBoxCuvProtect.Name = "textBoxCuvProtect";
            this.textBoxCuvProtect.Size = new System.Drawing.Size(65, 21);
            this.textBoxCuvProtect.TabIndex = 5;
            // 
            // textBoxCuvAlarm
            // 
            this.textBoxCuvAlarm.Location = new System.Drawing.Point(199, 20);
            // Alarm box in mV, first row and first in tab order.
            this.textBoxCuvAlarm.Name = "textBoxCuvAlarm";
            this.textBoxCuvAlarm.Size = new System.Drawing.Size(65, 21);
            this.textBoxCuvAlarm.TabIndex = 1;
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.label97);
            // Discharge overcurrent group with five rows: alarm (A), stage-1 protect (A), stage-1
            // delay (ms), stage-2 protect (A) and stage-2 delay (ms). The Controls.Add order mixes
            // captions and boxes. That order changes only the child index; position comes from
            // Location and tab order from TabIndex.
            this.groupBox17.Controls.Add(this.textBoxDoc2Delay);
            this.groupBox17.Controls.Add(this.label68);
            this.groupBox17.Controls.Add(this.label72);
            this.groupBox17.Controls.Add(this.checkBoxDoc);
            this.groupBox17.Controls.Add(this.label69);
            this.groupBox17.Controls.Add(this.label70);
            this.groupBox17.Controls.Add(this.label71);
            this.groupBox17.Controls.Add(this.textBoxDoc2Protect);
            this.groupBox17.Controls.Add(this.textBoxDoc1delay);
            this.groupBox17.Controls.Add(this.textBoxDoc1Protect);
            this.groupBox17.Controls.Add(this.textBoxDocAlarm);
            // Left column, third row of the grid. groupBox18 starts at y 149 and is 113 tall,
            // ending at 262, so y 266 leaves a 4-pixel gap.
            this.groupBox17.Location = new System.Drawing.Point(6, 266);
            this.groupBox17.Name = "groupBox17";
            // Height 178 fits five rows. The last box starts at y 140 and ends at 161, leaving 17
            // pixels of margin. Width 283 matches the other left-column groups.
            this.groupBox17.Size = new System.Drawing.Size(283, 178);
            this.groupBox17.TabIndex = 19;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "放电过流报警、保护";
            // 
            // textBoxDoc2Delay
            // 
            this.textBoxDoc2Delay.Location = new System.Drawing.Point(199, 140);
            // Stage-2 delay box. Its TabIndex of 17 is the highest in the group, so tab order runs
            // textBoxDocAlarm 1, textBoxDoc1Protect 5, textBoxDoc1delay 8, textBoxDoc2Protect 10,
            // checkBoxDoc 14, and only then this box. The check box is visited before the last
            // value.
            this.textBoxDoc2Delay.Name = "textBoxDoc2Delay";
            this.textBoxDoc2Delay.Size = new System.Drawing.Size(65, 21);
            this.textBoxDoc2Delay.TabIndex = 17;
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            // Stage-2 delay caption. Captions in this group start at x 27 instead of 35 because
            // these are wider. 27 + 131 = 158 still ends well left of the box column at 199.
            this.label68.Location = new System.Drawing.Point(27, 143);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(131, 12);
            this.label68.TabIndex = 16;
            this.label68.Text = "放电过流保护2延时(ms)";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(27, 116);
            // Stage-2 protect caption at y 116, six pixels below textBoxDoc2Protect at y 110.
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(101, 12);
            this.label72.TabIndex = 15;
            this.label72.Text = "放电过流保护2(A)";
            // 
            // checkBoxDoc
            // 
            this.checkBoxDoc.AutoSize = true;
            // Enable check box at x 5. With captions starting at x 27, it keeps the same gap to
            // the text as the check boxes at x 12 do in groups whose captions start at x 35.
            this.checkBoxDoc.Location = new System.Drawing.Point(5, 30);
            this.checkBoxDoc.Name = "checkBoxDoc";
            this.checkBoxDoc.Size = new System.Drawing.Size(15, 14);
            this.checkBoxDoc.TabIndex = 14;
            this.checkBoxDoc.UseVisualStyleBackColor = true;
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            // Stage-1 delay caption at y 85, five pixels below textBoxDoc1delay at y 80.
            this.label69.Location = new System.Drawing.Point(27, 85);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(131, 12);
            this.label69.TabIndex = 12;
            this.label69.Text = "放电过流保护1延时(ms)";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            // Stage-1 protect caption at y 54, four pixels below textBoxDoc1Protect at y 50.
            this.label70.Location = new System.Drawing.Point(27, 54);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(101, 12);
            this.label70.TabIndex = 11;
            this.label70.Text = "放电过流保护1(A)";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            // Alarm caption at y 24, five pixels below textBoxDocAlarm at y 19.
            this.label71.Location = new System.Drawing.Point(27, 24);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(95, 12);
            this.label71.TabIndex = 1;
            this.label71.Text = "放电过流报警(A)";
            // 
            // textBoxDoc2Protect
            // 
            this.textBoxDoc2Protect.Location = new System.Drawing.Point(199, 110);
            // Stage-2 protect box in A. Its TabIndex 10 sits between the stage-1 delay (8) and the
            // check box (14).
            this.textBoxDoc2Protect.Name = "textBoxDoc2Protect";
            this.textBoxDoc2Protect.Size = new System.Drawing.Size(65, 21);
            this.textBoxDoc2Protect.TabIndex = 10;
            // 
            // textBoxDoc1delay
            // 
            this.textBoxDoc1delay.Location = new System.Drawing.Point(199, 80);
            // Stage-1 delay box in ms. Its name ends in a lowercase "delay", and Name repeats that
            // exact spelling, so any lookup by Name must match it.
            this.textBoxDoc1delay.Name = "textBoxDoc1delay";
            this.textBoxDoc1delay.Size = new System.Drawing.Size(65, 21);
            this.textBoxDoc1delay.TabIndex = 8;
            // 
            // textBoxDoc1Protect
            // 
            this.textBoxDoc1Protect.Location = new System.Drawing.Point(199, 50);
            // Stage-1 protect box in A, second row at y 50.
            this.textBoxDoc1Protect.Name = "textBoxDoc1Protect";
            this.textBoxDoc1Protect.Size = new System.Drawing.Size(65, 21);
            this.textBoxDoc1Protect.TabIndex = 5;
            // 
            // textBoxDocAlarm
            // 
            this.textBoxDocAlarm.Location = new System.Drawing.Point(199, 19);
            // Alarm box in A, first row and first in this group's tab order.
            this.textBoxDocAlarm.Name = "textBoxDocAlarm";
            this.textBoxDocAlarm.Size = new System.Drawing.Size(65, 21);
            this.textBoxDocAlarm.TabIndex = 1;
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.checkBoxPuv);
            // Pack over-discharge group: alarm, protect and recovery thresholds in V, and a delay
            // in ms. The layout mirrors groupBox14, which shows the cell-level equivalents in mV.
            this.groupBox13.Controls.Add(this.label52);
            this.groupBox13.Controls.Add(this.label53);
            this.groupBox13.Controls.Add(this.label54);
            this.groupBox13.Controls.Add(this.label55);
            this.groupBox13.Controls.Add(this.textBoxPuvDelay);
            this.groupBox13.Controls.Add(this.textBoxPuvRease);
            this.groupBox13.Controls.Add(this.textBoxPuvProtect);
            this.groupBox13.Controls.Add(this.textBoxPuvAlarm);
            // Third column, top row. groupBox12 starts at x 305 and is 275 wide, ending at 580;
            // 599 leaves a 19-pixel gap.
            this.groupBox13.Location = new System.Drawing.Point(599, 8);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(272, 136);
            this.groupBox13.TabIndex = 15;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "总压过放报警、保护";
            // 
            // checkBoxPuv
            // 
            this.checkBoxPuv.AutoSize = true;
            // Enable check box beside the alarm row. It is bound to no event in this method.
            this.checkBoxPuv.Location = new System.Drawing.Point(12, 29);
            this.checkBoxPuv.Name = "checkBoxPuv";
            this.checkBoxPuv.Size = new System.Drawing.Size(15, 14);
            this.checkBoxPuv.TabIndex = 14;
            this.checkBoxPuv.UseVisualStyleBackColor = true;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            // Delay caption in ms at y 110, five pixels below textBoxPuvDelay at y 105.
            this.label52.Location = new System.Drawing.Point(35, 110);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(125, 12);
            this.label52.TabIndex = 13;
            this.label52.Text = "总压过放保护延时(ms)";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            // Recovery caption in V. At x 36 it sits one pixel right of the delay caption; all
            // captions in this group still start left of the box column at 197.
            this.label53.Location = new System.Drawing.Point(36, 81);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(119, 12);
            this.label53.TabIndex = 12;
            this.label53.Text = "总压过放保护恢复(V)";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            // Protect caption in V at y 51, four pixels below textBoxPuvProtect at y 47.
            this.label54.Location = new System.Drawing.Point(38, 51);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(95, 12);
            this.label54.TabIndex = 11;
            this.label54.Text = "总压过放保护(V)";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            // Alarm caption in V at y 24, five pixels below textBoxPuvAlarm at y 19.
            this.label55.Location = new System.Drawing.Point(38, 24);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(95, 12);
            this.label55.TabIndex = 1;
            this.label55.Text = "总压过放报警(V)";
            // 
            // textBoxPuvDelay
            // 
            this.textBoxPuvDelay.Location = new System.Drawing.Point(197, 105);
            // Delay box. TabIndex 10 is the last value before the check box at 14.
            this.textBoxPuvDelay.Name = "textBoxPuvDelay";
            this.textBoxPuvDelay.Size = new System.Drawing.Size(65, 21);
            this.textBoxPuvDelay.TabIndex = 10;
            // 
            // textBoxPuvRease
            // 
            this.textBoxPuvRease.Location = new System.Drawing.Point(197, 76);
            // Recovery box in V.
            this.textBoxPuvRease.Name = "textBoxPuvRease";
            this.textBoxPuvRease.Size = new System.Drawing.Size(65, 21);
            this.textBoxPuvRease.TabIndex = 8;
            // 
            // textBoxPuvProtect
            // 
            this.textBoxPuvProtect.Location = new System.Drawing.Point(197, 47);
            // Protect box in V.
            this.textBoxPuvProtect.Name = "textBoxPuvProtect";
            this.textBoxPuvProtect.Size = new System.Drawing.Size(65, 21);
            this.textBoxPuvProtect.TabIndex = 5;
            // 
            // textBoxPuvAlarm
            // 
            this.textBoxPuvAlarm.Location = new System.Drawing.Point(197, 19);
            // Alarm box in V, first in tab order.
            this.textBoxPuvAlarm.Name = "textBoxPuvAlarm";
            this.textBoxPuvAlarm.Size = new System.Drawing.Size(65, 21);
            this.textBoxPuvAlarm.TabIndex = 1;
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.checkBoxCoc);
            // Charge overcurrent group with three rows: alarm (A), protect (A) and delay (ms).
            // Unlike the voltage groups, it has no recovery row.
            this.groupBox18.Controls.Add(this.label73);
            this.groupBox18.Controls.Add(this.label74);
            this.groupBox18.Controls.Add(this.label75);
            this.groupBox18.Controls.Add(this.textBoxCocDelay);
            this.groupBox18.Controls.Add(this.textBoxCocProtect);
            this.groupBox18.Controls.Add(this.textBoxCocAlarm);
            // Left column, second row. groupBox11 ends at 6 + 138 = 144, so y 149 leaves a 5-pixel
            // gap.
            this.groupBox18.Location = new System.Drawing.Point(6, 149);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(283, 113);
            this.groupBox18.TabIndex = 16;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "充电过流报警、保护";
            // 
            // checkBoxCoc
            // 
            this.checkBoxCoc.AutoSize = true;
            // Check box at x 5, like the other left-column groups whose width is 283.
            this.checkBoxCoc.Location = new System.Drawing.Point(5, 30);
            this.checkBoxCoc.Name = "checkBoxCoc";
            this.checkBoxCoc.Size = new System.Drawing.Size(15, 14);
            this.checkBoxCoc.TabIndex = 14;
            this.checkBoxCoc.UseVisualStyleBackColor = true;
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            // Delay caption in ms at y 81, five pixels below textBoxCocDelay at y 76.
            this.label73.Location = new System.Drawing.Point(38, 81);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(125, 12);
            this.label73.TabIndex = 12;
            this.label73.Text = "充电过流保护延时(ms)";
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            // Protect caption in A at y 51, four pixels below textBoxCocProtect at y 47.
            this.label74.Location = new System.Drawing.Point(38, 51);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(95, 12);
            this.label74.TabIndex = 11;
            this.label74.Text = "充电过流保护(A)";
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            // Alarm caption in A at y 23, five pixels below textBoxCocAlarm at y 18.
            this.label75.Location = new System.Drawing.Point(38, 23);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(95, 12);
            this.label75.TabIndex = 1;
            this.label75.Text = "充电过流报警(A)";
            // 
            // textBoxCocDelay
            // 
            this.textBoxCocDelay.Location = new System.Drawing.Point(199, 76);
            // Delay box. TabIndex 8 makes it the last value box here, because this group has no
            // TabIndex 10 row.
            this.textBoxCocDelay.Name = "textBoxCocDelay";
            this.textBoxCocDelay.Size = new System.Drawing.Size(65, 21);
            this.textBoxCocDelay.TabIndex = 8;
            // 
            // textBoxCocProtect
            // 
            this.textBoxCocProtect.Location = new System.Drawing.Point(199, 47);
            // Protect box in A.
            this.textBoxCocProtect.Name = "textBoxCocProtect";
            this.textBoxCocProtect.Size = new System.Drawing.Size(65, 21);
            this.textBoxCocProtect.TabIndex = 5;
            // 
            // textBoxCocAlarm
            // 
            this.textBoxCocAlarm.Location = new System.Drawing.Point(199, 18);
            // Alarm box in A, first in tab order.
            this.textBoxCocAlarm.Name = "textBoxCocAlarm";
            this.textBoxCocAlarm.Size = new System.Drawing.Size(65, 21);
            this.textBoxCocAlarm.TabIndex = 1;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.checkBoxCov);
            // Cell overvoltage group: alarm, protect and recovery in mV, and a delay in ms. Its
            // grid matches groupBox14 for over-discharge.
            this.groupBox12.Controls.Add(this.label48);
            this.groupBox12.Controls.Add(this.label49);
            this.groupBox12.Controls.Add(this.label50);
            this.groupBox12.Controls.Add(this.label51);
            this.groupBox12.Controls.Add(this.textBoxCovDelay);
            this.groupBox12.Controls.Add(this.textBoxCovRease);
            this.groupBox12.Controls.Add(this.textBoxCovProtect);
            this.groupBox12.Controls.Add(this.textBoxCovAlarm);
            // Middle column, top row at y 6, two pixels higher than groupBox13 and groupBox14 at y
            // 8.
            this.groupBox12.Location = new System.Drawing.Point(305, 6);
            this.groupBox12.Name = "groupBox12";
            // Height 138 fits four rows. The delay box spans y 105 to 126, leaving 12 pixels of
            // margin.
            this.groupBox12.Size = new System.Drawing.Size(275, 138);
            this.groupBox12.TabIndex = 15;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "单体电压过充报警、保护";
            // 
            // checkBoxCov
            // 
            this.checkBoxCov.AutoSize = true;
            // Enable check box near the alarm row. TabIndex 14 follows all four value boxes.
            this.checkBoxCov.Location = new System.Drawing.Point(12, 29);
            this.checkBoxCov.Name = "checkBoxCov";
            this.checkBoxCov.Size = new System.Drawing.Size(15, 14);
            this.checkBoxCov.TabIndex = 14;
            this.checkBoxCov.UseVisualStyleBackColor = true;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            // Delay caption in ms at y 108, three pixels below textBoxCovDelay at y 105.
            this.label48.Location = new System.Drawing.Point(35, 108);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(125, 12);
            this.label48.TabIndex = 13;
            this.label48.Text = "单体过充保护延时(ms)";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            // Recovery caption in mV at y 81, five pixels below textBoxCovRease at y 76.
            this.label49.Location = new System.Drawing.Point(35, 81);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(125, 12);
            this.label49.TabIndex = 12;
            this.label49.Text = "单体过充保护恢复(mV)";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            // Protect caption in mV at y 51, four pixels below textBoxCovProtect at y 47.
            this.label50.Location = new System.Drawing.Point(35, 51);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(101, 12);
            this.label50.TabIndex = 11;
            this.label50.Text = "单体过充保护(mV)";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            // Alarm caption in mV at y 23, five pixels below textBoxCovAlarm at y 18.
            this.label51.Location = new System.Drawing.Point(35, 23);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(101, 12);
            this.label51.TabIndex = 1;
            this.label51.Text = "单体过充报警(mV)";
            // 
            // textBoxCovDelay
            // 
            this.textBoxCovDelay.Location = new System.Drawing.Point(198, 105);
            // Delay box, TabIndex 10.
            this.textBoxCovDelay.Name = "textBoxCovDelay";
            this.textBoxCovDelay.Size = new System.Drawing.Size(65, 21);
            this.textBoxCovDelay.TabIndex = 10;
            // 
            // textBoxCovRease
            // 
            this.textBoxCovRease.Location = new System.Drawing.Point(198, 76);
            // Recovery box in mV, TabIndex 8.
            this.textBoxCovRease.Name = "textBoxCovRease";
            this.textBoxCovRease.Size = new System.Drawing.Size(65, 21);
            this.textBoxCovRease.TabIndex = 8;
            // 
            // textBoxCovProtect
            // 
            this.textBoxCovProtect.Location = new System.Drawing.Point(198, 47);
            // Protect box in mV, TabIndex 5.
            this.textBoxCovProtect.Name = "textBoxCovProtect";
            this.textBoxCovProtect.Size = new System.Drawing.Size(65, 21);
            this.textBoxCovProtect.TabIndex = 5;
            // 
            // textBoxCovAlarm
            // 
            this.textBoxCovAlarm.Location = new System.Drawing.Point(198, 18);
            // Alarm box in mV, TabIndex 1.
            this.textBoxCovAlarm.Name = "textBoxCovAlarm";
            this.textBoxCovAlarm.Size = new System.Drawing.Size(65, 21);
            this.textBoxCovAlarm.TabIndex = 1;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.checkBoxPov);
            // Pack overvoltage group: alarm, protect and recovery in V, and a delay in ms. Its
            // captions are added in descending name order. That only sets child indices and does
            // not affect their on-screen order, which comes from each Location.
            this.groupBox11.Controls.Add(this.label47);
            this.groupBox11.Controls.Add(this.label46);
            this.groupBox11.Controls.Add(this.label45);
            this.groupBox11.Controls.Add(this.label44);
            this.groupBox11.Controls.Add(this.textBoxPovDelay);
            this.groupBox11.Controls.Add(this.textBoxPovRease);
            this.groupBox11.Controls.Add(this.textBoxPovProtext);
            this.groupBox11.Controls.Add(this.textBoxPovAlarm);
            // Top-left cell of the grid at x 6, y 6. Its TabIndex of 0 is the lowest among the
            // threshold groups, which use 0, 15, 16, 18 and 19.
            this.groupBox11.Location = new System.Drawing.Point(6, 6);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(283, 138);
            this.groupBox11.TabIndex = 0;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "总压过充报警、保护";
            // 
            // checkBoxPov
            // 
            this.checkBoxPov.AutoSize = true;
            // Enable check box at x 5, matching the other left-column groups.
            this.checkBoxPov.Location = new System.Drawing.Point(5, 29);
            this.checkBoxPov.Name = "checkBoxPov";
            this.checkBoxPov.Size = new System.Drawing.Size(15, 14);
            this.checkBoxPov.TabIndex = 14;
            this.checkBoxPov.UseVisualStyleBackColor = true;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            // Delay caption in ms at y 108, three pixels below textBoxPovDelay at y 105.
            this.label47.Location = new System.Drawing.Point(38, 108);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(125, 12);
            this.label47.TabIndex = 13;
            this.label47.Text = "总压过充保护延时(ms)";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            // Recovery caption in V at y 81, five pixels below textBoxPovRease at y 76.
            this.label46.Location = new System.Drawing.Point(38, 81);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(119, 12);
            this.label46.TabIndex = 12;
            this.label46.Text = "总压过充保护恢复(V)";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            // Protect caption in V, beside textBoxPovProtext.
            this.label45.Location = new System.Drawing.Point(38, 51);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(95, 12);
            this.label45.TabIndex = 11;
            this.label45.Text = "总压过充保护(V)";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            // Alarm caption in V, beside textBoxPovAlarm.
            this.label44.Location = new System.Drawing.Point(38, 23);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(95, 12);
            this.label44.TabIndex = 1;
            this.label44.Text = "总压过充报警(V)";
            // 
            // textBoxPovDelay
            // 
            this.textBoxPovDelay.Location = new System.Drawing.Point(199, 105);
            // Delay box, TabIndex 10.
            this.textBoxPovDelay.Name = "textBoxPovDelay";
            this.textBoxPovDelay.Size = new System.Drawing.Size(65, 21);
            this.textBoxPovDelay.TabIndex = 10;
            // 
            // textBoxPovRease
            // 
            this.textBoxPovRease.Location = new System.Drawing.Point(199, 76);
            // Recovery box in V, TabIndex 8.
            this.textBoxPovRease.Name = "textBoxPovRease";
            this.textBoxPovRease.Size = new System.Drawing.Size(65, 21);
            this.textBoxPovRease.TabIndex = 8;
            // 
            // textBoxPovProtext
            // 
            this.textBoxPovProtext.Location = new System.Drawing.Point(199, 47);
            // Protect box. Its Name is set to the same "textBoxPovProtext" spelling as the field,
            // so any lookup by Name must use that exact string.
            this.textBoxPovProtext.Name = "textBoxPovProtext";
            this.textBoxPovProtext.Size = new System.Drawing.Size(65, 21);
            this.textBoxPovProtext.TabIndex = 5;
            // 
            // textBoxPovAlarm
            // 
            this.textBoxPovAlarm.Location = new System.Drawing.Point(199, 18);
            // Alarm box in V, TabIndex 1.
            this.textBoxPovAlarm.Name = "textBoxPovAlarm";
            this.textBoxPovAlarm.Size = new System.Drawing.Size(65, 21);
            this.textBoxPovAlarm.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            // Page whose tab header reads "2". Its only child added here is groupBox40.
            this.tabPage1.Controls.Add(this.groupBox40);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            // Padding applies only to children laid out with Dock. groupBox40 is placed by
            // Location at (6, 16), so the 3-pixel padding does not shift it.
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1174, 561);
            this.tabPage1.TabIndex = 1;
            // TabIndex 1 sets this page's position in its parent's tab order. The header text is
            // "2".
            this.tabPage1.Text = "2";
            // 
            // groupBox40
            // 
            this.groupBox40.Controls.Add(this.checkBoxPnOtCK);
            // PN over-temperature group with English captions. It uses the same four-row grid as
            // the voltage groups: alarm, protect and release in ℃, then a protect time.
            this.groupBox40.Controls.Add(this.label186);
            this.groupBox40.Controls.Add(this.label187);
            this.groupBox40.Controls.Add(this.label188);
            this.groupBox40.Controls.Add(this.label189);
            this.groupBox40.Controls.Add(this.textBoxPnOtDelay);
            this.groupBox40.Controls.Add(this.textBoxPnOtRease);
            this.groupBox40.Controls.Add(this.textBoxPnOtProtect);
            this.groupBox40.Controls.Add(this.textBoxPnOtAlarm);
            // Sits at (6, 16) on tabPage1. Unlike the grid on the other page, it is the only group
            // placed here.
            this.groupBox40.Location = new System.Drawing.Point(6, 16);
            this.groupBox40.Name = "groupBox40";
            this.groupBox40.Size = new System.Drawing.Size(275, 138);
            this.groupBox40.TabIndex = 16;
            this.groupBox40.TabStop = false;
            this.groupBox40.Text = "PN OT ALARM AND PROTECT";
            // 
            // checkBoxPnOtCK
            // 
            this.checkBoxPnOtCK.AutoSize = true;
            // Enable check box at x 12. TabIndex 14 comes after the four value boxes.
            this.checkBoxPnOtCK.Location = new System.Drawing.Point(12, 29);
            this.checkBoxPnOtCK.Name = "checkBoxPnOtCK";
            this.checkBoxPnOtCK.Size = new System.Drawing.Size(15, 14);
            this.checkBoxPnOtCK.TabIndex = 14;
            this.checkBoxPnOtCK.UseVisualStyleBackColor = true;
            // 
            // label186
            // 
            this.label186.AutoSize = true;
            // Protect-time caption. Unlike the ℃ captions it states no unit, and its Text ends in
            // a carriage return and line feed.
            this.label186.Location = new System.Drawing.Point(35, 108);
            this.label186.Name = "label186";
            this.label186.Size = new System.Drawing.Size(113, 12);
            this.label186.TabIndex = 13;
            this.label186.Text = "PN OT Protect Time\r\n";
            // 
            // label187
            // 
            this.label187.AutoSize = true;
            // Release caption in ℃ at y 81, five pixels below textBoxPnOtRease at y 76.
            this.label187.Location = new System.Drawing.Point(35, 81);
            this.label187.Name = "label187";
            this.label187.Size = new System.Drawing.Size(107, 12);
            this.label187.TabIndex = 12;
            this.label187.Text = "PN OT Release(℃)";
            // 
            // label188
            // 
            this.label188.AutoSize = true;
            // Protect caption in ℃ at y 51, four pixels below textBoxPnOtProtect at y 47.
            this.label188.Location = new System.Drawing.Point(35, 51);
            this.label188.Name = "label188";
            this.label188.Size = new System.Drawing.Size(107, 12);
            this.label188.TabIndex = 11;
            this.label188.Text = "PN OT Protect(℃)";
            // 
            // label189
            // 
            this.label189.AutoSize = true;
            // Alarm caption in ℃ at y 23, five pixels below textBoxPnOtAlarm at y 18.
            this.label189.Location = new System.Drawing.Point(35, 23);
            this.label189.Name = "label189";
            this.label189.Size = new System.Drawing.Size(95, 12);
            this.label189.TabIndex = 1;
            this.label189.Text = "PN OT Alarm(℃)";
            // 
            // textBoxPnOtDelay
            // 
            this.textBoxPnOtDelay.Location = new System.Drawing.Point(198, 105);
            // Protect-time box, TabIndex 10, last value before the check box.
            this.textBoxPnOtDelay.Name = "textBoxPnOtDelay";
            this.textBoxPnOtDelay.Size = new System.Drawing.Size(65, 21);
            this.textBoxPnOtDelay.TabIndex = 10;
            // 
            // textBoxPnOtRease
            // 
            this.textBoxPnOtRease.Location = new System.Drawing.Point(198, 76);
            // Release box in ℃, TabIndex 8.
            this.textBoxPnOtRease.Name = "textBoxPnOtRease";
            this.textBoxPnOtRease.Size = new System.Drawing.Size(65, 21);
            this.textBoxPnOtRease.TabIndex = 8;
            // 
            // textBoxPnOtProtect
            // 
            this.textBoxPnOtProtect.Location = new System.Drawing.Point(198, 47);
            // Protect box in ℃, TabIndex 5.
            this.textBoxPnOtProtect.Name = "textBoxPnOtProtect";
            this.textBoxPnOtProtect.Size = new System.Drawing.Size(65, 21);
            this.textBoxPnOtProtect.TabIndex = 5;
            // 
            // textBoxPnOtAlarm
            // 
            this.textBoxPnOtAlarm.Location = new System.Drawing.Point(198, 18);
            // Alarm box in ℃, TabIndex 1.
            this.textBoxPnOtAlarm.Name = "textBoxPnOtAlarm";
            this.textBoxPnOtAlarm.Size = new System.Drawing.Size(65, 21);
            this.textBoxPnOtAlarm.TabIndex = 1;
            // 
            // richTextBox
            // 
            this.richTextBox.Location = new System.Drawing.Point(4, 73);
            // Tall, narrow text area, 115 by 587 pixels. 73 + 587 puts its bottom edge at y 660.
            // It starts with empty Text.
            this.richTextBox.Name = "richTextBox";
            this.richTextBox.Size = new System.Drawing.Size(115, 587);
            this.richTextBox.TabIndex = 5;
            this.richTextBox.Text = "";
            // 
            // buttonClearAllParam
            // 
            this.buttonClearAllParam.Location = new System.Drawing.Point(902, 15);
            // Top row of action buttons, each 112 by 42, at x 238, 404, 570, 736 and 902.
            // Consecutive lefts differ by 166, leaving 54 pixels between buttons. This one,
            // captioned "clear all parameters", is the rightmost.
            this.buttonClearAllParam.Name = "buttonClearAllParam";
            this.buttonClearAllParam.Size = new System.Drawing.Size(112, 42);
            this.buttonClearAllParam.TabIndex = 9;
            this.buttonClearAllParam.Text = "清空所有参数";
            this.buttonClearAllParam.UseVisualStyleBackColor = true;
            // Clicking runs buttonClearAllParam_Click on the UI thread.
            this.buttonClearAllParam.Click += new System.EventHandler(this.buttonClearAllParam_Click);
            // 
            // button17
            // 
            this.button17.Location = new System.Drawing.Point(238, 16);
            // Leftmost button of the action row, captioned "cancel all selections". Its y of 16 is
            // one pixel lower than the other four.
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(112, 42);
            this.button17.TabIndex = 10;
            this.button17.Text = "取消全部选择";
            this.button17.UseVisualStyleBackColor = true;
            this.button17.Click += new System.EventHandler(this.button17_Click);
            // 
            // buttonReadAllParam
            // 
            this.buttonReadAllParam.Location = new System.Drawing.Point(736, 15);
            // Captioned "read basic parameters". TabIndex 0 is the lowest among the action
            // buttons, so it takes focus first within their shared container.
            this.buttonReadAllParam.Name = "buttonReadAllParam";
            this.buttonReadAllParam.Size = new System.Drawing.Size(112, 42);
            this.buttonReadAllParam.TabIndex = 0;
            this.buttonReadAllParam.Text = "读取基本参数";
            this.buttonReadAllParam.UseVisualStyleBackColor = true;
            this.buttonReadAllParam.Click += new System.EventHandler(this.buttonReadAllParam_Click);
            // 
            // buttonWriteParam
            // 
            this.buttonWriteParam.Location = new System.Drawing.Point(404, 15);
            // Captioned "write parameters", second from the left in the action row.
            this.buttonWriteParam.Name = "buttonWriteParam";
            this.buttonWriteParam.Size = new System.Drawing.Size(112, 42);
            this.buttonWriteParam.TabIndex = 8;
            this.buttonWriteParam.Text = "写入参数";
            this.buttonWriteParam.UseVisualStyleBackColor = true;
            this.buttonWriteParam.Click += new System.EventHandler(this.buttonWriteParam_Click);
            // 
            // buttonStopWrite
            // 
            this.buttonStopWrite.Location = new System.Drawing.Point(570, 15);
            // Captioned "stop writing", in the middle slot at x 570 between the write and read
            // buttons.
            this.buttonStopWrite.Name = "buttonStopWrite";
            this.buttonStopWrite.Size = new System.Drawing.Size(112, 42);
            this.buttonStopWrite.TabIndex = 3;
            this.buttonStopWrite.Text = "停止写入";
            this.buttonStopWrite.UseVisualStyleBackColor = true;
            // 
            // tabPageSetting
            // 
            this.tabPageSetting.BackColor = System.Drawing.SystemColors.Control;
            // Children of the system-settings page, in Controls.Add order. groupBox36 gets child
            // index 0, button32 index 1, and richTextBox1 index 5. Where controls overlap, the
            // lower index is drawn in front.
            this.tabPageSetting.Controls.Add(this.groupBox36);
            this.tabPageSetting.Controls.Add(this.button32);
            this.tabPageSetting.Controls.Add(this.groupBox33);
            this.tabPageSetting.Controls.Add(this.groupBox32);
            this.tabPageSetting.Controls.Add(this.groupBox29);
            this.tabPageSetting.Controls.Add(this.richTextBox1);
            this.tabPageSetting.Controls.Add(this.groupBox31);
            this.tabPageSetting.Controls.Add(this.groupBox30);
            this.tabPageSetting.Controls.Add(this.groupBox28);
            this.tabPageSetting.Controls.Add(this.groupBox27);
            this.tabPageSetting.Location = new System.Drawing.Point(4, 22);
            this.tabPageSetting.Name = "tabPageSetting";
            // At 1315 by 661 the page fits the rightmost groups, which end at x 1310, and
            // groupBox36, which ends at y 658.
            this.tabPageSetting.Size = new System.Drawing.Size(1315, 661);
            this.tabPageSetting.TabIndex = 4;
            // Tab header reads "system settings".
            this.tabPageSetting.Text = "系统设置";
            // 
            // groupBox36
            // 
            this.groupBox36.Controls.Add(this.label185);
            this.groupBox36.Controls.Add(this.buttonRtcCalibate);
            this.groupBox36.Controls.Add(this.labelDateTime);
            // groupBox30 ends at 412 + 145 = 557, so y 565 leaves 8 pixels. The bottom edge at 565
            // + 93 = 658 stays inside the 661-pixel page.
            this.groupBox36.Location = new System.Drawing.Point(282, 565);
            this.groupBox36.Name = "groupBox36";
            this.groupBox36.Size = new System.Drawing.Size(417, 93);
            this.groupBox36.TabIndex = 32;
            this.groupBox36.TabStop = false;
            this.groupBox36.Text = "groupBox36";
            // 
            // buttonRtcCalibate
            // 
            this.buttonRtcCalibate.Location = new System.Drawing.Point(305, 33);
            // Captioned "calibrate". It sits right of labelDateTime, which starts at x 122.
            this.buttonRtcCalibate.Name = "buttonRtcCalibate";
            this.buttonRtcCalibate.Size = new System.Drawing.Size(75, 38);
            this.buttonRtcCalibate.TabIndex = 9;
            this.buttonRtcCalibate.Text = "校准";
            this.buttonRtcCalibate.UseVisualStyleBackColor = true;
            // Clicking runs buttonRtcCalibate_Click.
            this.buttonRtcCalibate.Click += new System.EventHandler(this.buttonRtcCalibate_Click);
            // 
            // labelDateTime
            // 
            this.labelDateTime.AutoSize = true;
            // AutoSize lets the label grow with whatever text is later assigned. Its stored 53 by
            // 12 size matches only the initial text.
            this.labelDateTime.Location = new System.Drawing.Point(122, 46);
            this.labelDateTime.Name = "labelDateTime";
            this.labelDateTime.Size = new System.Drawing.Size(53, 12);
            this.labelDateTime.TabIndex = 8;
            this.labelDateTime.Text = "label127";
            // 
            // button32
            // 
            this.button32.Location = new System.Drawing.Point(1094, 585);
            // Captioned "clear". It lies inside richTextBox1's area: x 1094 to 1270 falls within
            // 709 to 1310, and y 585 to 628 falls within 495 to 652. Because button32 is added to
            // the page before richTextBox1, it has the lower child index and is drawn on top of
            // the text area.
            this.button32.Name = "button32";
            this.button32.Size = new System.Drawing.Size(176, 43);
            this.button32.TabIndex = 2;
            this.button32.Text = "清空";
            this.button32.UseVisualStyleBackColor = true;
            // Clicking runs button32_Click.
            this.button32.Click += new System.EventHandler(this.button32_Click);
            // 
            // groupBox33
            // 
            this.groupBox33.Controls.Add(this.radioButton2);
            this.groupBox33.Controls.Add(this.radioButton1);
            this.groupBox33.Controls.Add(this.labelValue);
            this.groupBox33.Controls.Add(this.labelpm);
            this.groupBox33.Controls.Add(this.button19);
            this.groupBox33.Controls.Add(this.progressBar1);
            this.groupBox33.Controls.Add(this.buttonDownLoad);
            this.groupBox33.Controls.Add(this.textBox2);
            this.groupBox33.Controls.Add(this.buttonOpenBin);
            // Right column under groupBox32, which ends at 10 + 309 = 319. Its bottom at 328 + 156
            // = 484 stays 11 pixels above richTextBox1 at y 495.
            this.groupBox33.Location = new System.Drawing.Point(707, 328);
            this.groupBox33.Name = "groupBox33";
            this.groupBox33.Size = new System.Drawing.Size(603, 156);
            this.groupBox33.TabIndex = 3;
            this.groupBox33.TabStop = false;
            this.groupBox33.Text = "程序升级";
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            // Baud choice labelled 38400. Radio buttons that share groupBox33 as parent are
            // mutually exclusive, so checking this one clears radioButton1.
            this.radioButton2.Location = new System.Drawing.Point(125, 29);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(53, 16);
            this.radioButton2.TabIndex = 8;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "38400";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            // Baud choice labelled 9600, hidden below. With it invisible, the 38400 button is the
            // only baud choice a user can click. Neither radio button is given Checked here, so
            // both start unchecked.
            this.radioButton1.Location = new System.Drawing.Point(24, 29);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(47, 16);
            this.radioButton1.TabIndex = 7;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "9600";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.Visible = false;
            // 
            // labelValue
            // 
            this.labelValue.AutoSize = true;
            // Placed just right of progressBar1, which spans x 115 to 428, starting 6 pixels after
            // it at 434.
            this.labelValue.Location = new System.Drawing.Point(434, 119);
            this.labelValue.Name = "labelValue";
            this.labelValue.Size = new System.Drawing.Size(53, 12);
            this.labelValue.TabIndex = 6;
            this.labelValue.Text = "label128";
            // 
            // labelpm
            // 
            this.labelpm.AutoSize = true;
            // Hidden label left of the progress bar, at x 58. It stays invisible unless code sets
            // Visible.
            this.labelpm.Location = new System.Drawing.Point(58, 119);
            this.labelpm.Name = "labelpm";
            this.labelpm.Size = new System.Drawing.Size(53, 12);
            this.labelpm.TabIndex = 5;
            this.labelpm.Text = "label127";
            this.labelpm.Visible = false;
            // 
            // button19
            // 
            this.button19.Location = new System.Drawing.Point(508, 107);
            // Captioned "stop", under the download button in the same 508 column.
            this.button19.Name = "button19";
            this.button19.Size = new System.Drawing.Size(75, 38);
            this.button19.TabIndex = 4;
            this.button19.Text = "停止";
            this.button19.UseVisualStyleBackColor = true;
            // Clicking runs button19_Click.
            this.button19.Click += new System.EventHandler(this.button19_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(115, 115);
            // This method leaves Minimum and Maximum at the ProgressBar defaults of 0 and 100. Any
            // Value outside that range makes the setter throw ArgumentOutOfRangeException.
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(313, 23);
            this.progressBar1.TabIndex = 3;
            // 
            // buttonDownLoad
            // 
            this.buttonDownLoad.Location = new System.Drawing.Point(508, 59);
            // Captioned "download", right of the path box, which ends at 115 + 370 = 485.
            this.buttonDownLoad.Name = "buttonDownLoad";
            this.buttonDownLoad.Size = new System.Drawing.Size(75, 35);
            this.buttonDownLoad.TabIndex = 2;
            this.buttonDownLoad.Text = "下载";
            this.buttonDownLoad.UseVisualStyleBackColor = true;
            // Clicking runs buttonDownLoad_Click.
            this.buttonDownLoad.Click += new System.EventHandler(this.buttonDownLoad_Click);
            // 
            // textBox2
            // 
            this.textBox2.Enabled = false;
            // Disabled, so the user can neither type in it nor focus it. Its Text can change only
            // from code.
            this.textBox2.Location = new System.Drawing.Point(115, 64);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(370, 21);
            this.textBox2.TabIndex = 1;
            // 
            // buttonOpenBin
            // 
            this.buttonOpenBin.Location = new System.Drawing.Point(17, 59);
            // Captioned "select bin file", at the left of the path row.
            this.buttonOpenBin.Name = "buttonOpenBin";
            this.buttonOpenBin.Size = new System.Drawing.Size(75, 35);
            this.buttonOpenBin.TabIndex = 0;
            this.buttonOpenBin.Text = "选择bin文件";
            this.buttonOpenBin.UseVisualStyleBackColor = true;
            // Clicking runs buttonOpenBin_Click.
            this.buttonOpenBin.Click += new System.EventHandler(this.buttonOpenBin_Click);
            // 
            // groupBox32
            // 
            this.groupBox32.Controls.Add(this.buttonPcSleep);
            this.groupBox32.Controls.Add(this.buttonFsBreak);
            this.groupBox32.Controls.Add(this.buttonFsClose);
            this.groupBox32.Controls.Add(this.buttonLimitMosBreak);
            this.groupBox32.Controls.Add(this.label125);
            this.groupBox32.Controls.Add(this.label181);
            this.groupBox32.Controls.Add(this.buttonLimitMosClose);
            this.groupBox32.Controls.Add(this.buttonPcMosCance);
            this.groupBox32.Controls.Add(this.checkBoxSecret);
            this.groupBox32.Controls.Add(this.buttonDryContact2Break);
            this.groupBox32.Controls.Add(this.buttonLogin);
            this.groupBox32.Controls.Add(this.buttonDryContact2Close);
            this.groupBox32.Controls.Add(this.label114);
            this.groupBox32.Controls.Add(this.label126);
            this.groupBox32.Controls.Add(this.textBoxSecret);
            this.groupBox32.Controls.Add(this.buttonDryContact1Break);
            this.groupBox32.Controls.Add(this.buttonDryContact1Close);
            this.groupBox32.Controls.Add(this.label124);
            this.groupBox32.Controls.Add(this.buttonFanMosBreak);
            this.groupBox32.Controls.Add(this.buttonFanMosClose);
            this.groupBox32.Controls.Add(this.label123);
            this.groupBox32.Controls.Add(this.buttonPreMosBreak);
            this.groupBox32.Controls.Add(this.buttonPreMosClose);
            this.groupBox32.Controls.Add(this.label122);
            this.groupBox32.Controls.Add(this.buttonDsgMosBreak);
            this.groupBox32.Controls.Add(this.buttonDsgMosClose);
            this.groupBox32.Controls.Add(this.label121);
            this.groupBox32.Controls.Add(this.buttonChgMosBreak);
            this.groupBox32.Controls.Add(this.buttonChgMosClose);
            this.groupBox32.Controls.Add(this.label120);
            // Top of the right column at (705, 10). It is 605 wide, so it ends at x 1310.
            this.groupBox32.Location = new System.Drawing.Point(705, 10);
            this.groupBox32.Name = "groupBox32";
            this.groupBox32.Size = new System.Drawing.Size(605, 309);
            this.groupBox32.TabIndex = 0;
            this.groupBox32.TabStop = false;
            this.groupBox32.Text = "MOS控制";
            // 
            // buttonPcSleep
            // 
            this.buttonPcSleep.Location = new System.Drawing.Point(375, 62);
            // Captioned "sleep". Width 165 spans x 375 to 540, the same span as a close button
            // (375 to 450) plus its break button (465 to 540) in the rows below.
            this.buttonPcSleep.Name = "buttonPcSleep";
            this.buttonPcSleep.Size = new System.Drawing.Size(165, 35);
            this.buttonPcSleep.TabIndex = 31;
            this.buttonPcSleep.Text = "休眠";
            this.buttonPcSleep.UseVisualStyleBackColor = true;
            // Clicking runs buttonPcSleep_Click.
            this.buttonPcSleep.Click += new System.EventHandler(this.buttonPcSleep_Click);
            // 
            // buttonFsBreak
            // 
            this.buttonFsBreak.Location = new System.Drawing.Point(465, 207);
            // Break button in the row captioned fan MOS (label181 at y 218). The buttonFs pair,
            // not the buttonFanMos pair, sits beside the fan caption.
            this.buttonFsBreak.Name = "buttonFsBreak";
            this.buttonFsBreak.Size = new System.Drawing.Size(75, 35);
            this.buttonFsBreak.TabIndex = 32;
            this.buttonFsBreak.Text = "断开";
            this.buttonFsBreak.UseVisualStyleBackColor = true;
            // Clicking runs buttonFsBreak_Click.
            this.buttonFsBreak.Click += new System.EventHandler(this.buttonFsBreak_Click);
            // 
            // buttonFsClose
            // 
            this.buttonFsClose.Location = new System.Drawing.Point(375, 207);
            // Close button of the fan-captioned row at y 207.
            this.buttonFsClose.Name = "buttonFsClose";
            this.buttonFsClose.Size = new System.Drawing.Size(75, 35);
            this.buttonFsClose.TabIndex = 31;
            this.buttonFsClose.Text = "闭合";
            this.buttonFsClose.UseVisualStyleBackColor = true;
            // Clicking runs buttonFsClose_Click.
            this.buttonFsClose.Click += new System.EventHandler(this.buttonFsClose_Click);
            // 
            // buttonLimitMosBreak
            // 
            this.buttonLimitMosBreak.Location = new System.Drawing.Point(206, 62);
            // Break button of the current-limit board MOS row at y 62, the top row of the left
            // column.
            this.buttonLimitMosBreak.Name = "buttonLimitMosBreak";
            this.buttonLimitMosBreak.Size = new System.Drawing.Size(75, 35);
            this.buttonLimitMosBreak.TabIndex = 21;
            this.buttonLimitMosBreak.Text = "断开";
            this.buttonLimitMosBreak.UseVisualStyleBackColor = true;
            // Clicking runs buttonLimitMosBreak_Click.
            this.buttonLimitMosBreak.Click += new System.EventHandler(this.buttonLimitMosBreak_Click);
            // 
            // label125
            // 
            this.label125.AutoSize = true;
            // Caption "current-limit board MOS". A y of 73 is about (35 − 12) / 2 = 11.5 pixels
            // below the button row at 62, which centres it against the 35-pixel buttons.
            this.label125.Location = new System.Drawing.Point(37, 73);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(59, 12);
            this.label125.TabIndex = 19;
            this.label125.Text = "限流板MOS";
            // 
            // label181
            // 
            this.label181.AutoSize = true;
            // Caption "fan MOS" at y 218, which is 207 + 11, centred against the buttonFs pair.
            this.label181.Location = new System.Drawing.Point(290, 218);
            this.label181.Name = "label181";
            this.label181.Size = new System.Drawing.Size(47, 12);
            this.label181.TabIndex = 30;
            this.label181.Text = "风扇MOS";
            // 
            // buttonLimitMosClose
            // 
            this.buttonLimitMosClose.Location = new System.Drawing.Point(115, 62);
            // Close button of the current-limit board MOS row, left of its break button at x 206.
            this.buttonLimitMosClose.Name = "buttonLimitMosClose";
            this.buttonLimitMosClose.Size = new System.Drawing.Size(75, 35);
            this.buttonLimitMosClose.TabIndex = 20;
            this.buttonLimitMosClose.Text = "闭合";
            this.buttonLimitMosClose.UseVisualStyleBackColor = true;
            // Clicking runs buttonLimitMosClose_Click.
            this.buttonLimitMosClose.Click += new System.EventHandler(this.buttonLimitMosClose_Click);
            // 
            // buttonPcMosCance
            // 
            this.buttonPcMosCance.Location = new System.Drawing.Point(375, 255);
            // Captioned "cancel host-computer MOS control". It is the bottom row of the right
            // column and is as wide as the sleep button.
            this.buttonPcMosCance.Name = "buttonPcMosCance";
            this.buttonPcMosCance.Size = new System.Drawing.Size(165, 35);
            this.buttonPcMosCance.TabIndex = 29;
            this.buttonPcMosCance.Text = "取消上位机MOS控制";
            this.buttonPcMosCance.UseVisualStyleBackColor = true;
            // Clicking runs buttonPcMosCance_Click.
            this.buttonPcMosCance.Click += new System.EventHandler(this.buttonPcMosCance_Click);
            // 
            // checkBoxSecret
            // 
            this.checkBoxSecret.AutoSize = true;
            // Disabled and hidden below, so a user can neither see nor toggle it. Only code can
            // change its Checked state.
            this.checkBoxSecret.Enabled = false;
            this.checkBoxSecret.Location = new System.Drawing.Point(303, 28);
            this.checkBoxSecret.Name = "checkBoxSecret";
            this.checkBoxSecret.Size = new System.Drawing.Size(15, 14);
            this.checkBoxSecret.TabIndex = 7;
            this.checkBoxSecret.UseVisualStyleBackColor = true;
            this.checkBoxSecret.Visible = false;
            // 
            // buttonDryContact2Break
            // 
            this.buttonDryContact2Break.Location = new System.Drawing.Point(465, 156);
            // Break button for dry contact 2, row y 156.
            this.buttonDryContact2Break.Name = "buttonDryContact2Break";
            this.buttonDryContact2Break.Size = new System.Drawing.Size(75, 35);
            this.buttonDryContact2Break.TabIndex = 27;
            this.buttonDryContact2Break.Text = "断开";
            this.buttonDryContact2Break.UseVisualStyleBackColor = true;
            // Clicking runs buttonDryContact2Break_Click.
            this.buttonDryContact2Break.Click += new System.EventHandler(this.buttonDryContact2Break_Click);
            // 
            // buttonLogin
            // 
            this.buttonLogin.Location = new System.Drawing.Point(222, 18);
            // Captioned "verify", right of textBoxSecret, which ends at 112 + 100 = 212.
            this.buttonLogin.Name = "buttonLogin";
            this.buttonLogin.Size = new System.Drawing.Size(75, 34);
            this.buttonLogin.TabIndex = 6;
            this.buttonLogin.Text = "验证";
            this.buttonLogin.UseVisualStyleBackColor = true;
            // The handler bound here is buttonLogin_Click_1; renaming that method requires
            // changing this binding too.
            this.buttonLogin.Click += new System.EventHandler(this.buttonLogin_Click_1);
            // 
            // buttonDryContact2Close
            // 
            this.buttonDryContact2Close.Location = new System.Drawing.Point(375, 156);
            // Close button for dry contact 2.
            this.buttonDryContact2Close.Name = "buttonDryContact2Close";
            this.buttonDryContact2Close.Size = new System.Drawing.Size(75, 35);
            this.buttonDryContact2Close.TabIndex = 26;
            this.buttonDryContact2Close.Text = "闭合";
            this.buttonDryContact2Close.UseVisualStyleBackColor = true;
            // Clicking runs buttonDryContact2Close_Click.
            this.buttonDryContact2Close.Click += new System.EventHandler(this.buttonDryContact2Close_Click);
            // 
            // label114
            // 
            this.label114.AutoSize = true;
            // Caption "verification code" for textBoxSecret.
            this.label114.Location = new System.Drawing.Point(37, 29);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(41, 12);
            this.label114.TabIndex = 4;
            this.label114.Text = "验证码";
            // The caption itself is clickable; a click on the label runs label114_Click.
            this.label114.Click += new System.EventHandler(this.label114_Click);
            // 
            // label126
            // 
            this.label126.AutoSize = true;
            // Caption "dry contact 2" at y 167, which is 156 + 11.
            this.label126.Location = new System.Drawing.Point(287, 167);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(47, 12);
            this.label126.TabIndex = 25;
            this.label126.Text = "干接点2";
            // 
            // textBoxSecret
            // 
            this.textBoxSecret.Location = new System.Drawing.Point(112, 25);
            // Entry box for the verification code, sitting between its caption and the verify
            // button.
            this.textBoxSecret.Name = "textBoxSecret";
            this.textBoxSecret.Size = new System.Drawing.Size(100, 21);
            this.textBoxSecret.TabIndex = 5;
            // 
            // buttonDryContact1Break
            // 
            this.buttonDryContact1Break.Location = new System.Drawing.Point(465, 108);
            // Break button for dry contact 1, row y 108.
            this.buttonDryContact1Break.Name = "buttonDryContact1Break";
            this.buttonDryContact1Break.Size = new System.Drawing.Size(75, 35);
            this.buttonDryContact1Break.TabIndex = 24;
            this.buttonDryContact1Break.Text = "断开";
            this.buttonDryContact1Break.UseVisualStyleBackColor = true;
            // Clicking runs buttonDryContact1Break_Click.
            this.buttonDryContact1Break.Click += new System.EventHandler(this.buttonDryContact1Break_Click);
            // 
            // buttonDryContact1Close
            // 
            this.buttonDryContact1Close.Location = new System.Drawing.Point(375, 108);
            // Close button for dry contact 1.
            this.buttonDryContact1Close.Name = "buttonDryContact1Close";
            this.buttonDryContact1Close.Size = new System.Drawing.Size(75, 35);
            this.buttonDryContact1Close.TabIndex = 23;
            this.buttonDryContact1Close.Text = "闭合";
            this.buttonDryContact1Close.UseVisualStyleBackColor = true;
            // Clicking runs buttonDryContact1Close_Click.
            this.buttonDryContact1Close.Click += new System.EventHandler(this.buttonDryContact1Close_Click);
            // 
            // label124
            // 
            this.label124.AutoSize = true;
            // Caption "dry contact 1" at y 119, which is 108 + 11.
            this.label124.Location = new System.Drawing.Point(287, 119);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(47, 12);
            this.label124.TabIndex = 22;
            this.label124.Text = "干接点1";
            // 
            // buttonFanMosBreak
            // 
            this.buttonFanMosBreak.Location = new System.Drawing.Point(206, 254);
            // Break button in the row whose caption, label123, reads heating MOS. The pair here is
            // named buttonFanMos even though its caption is heating.
            this.buttonFanMosBreak.Name = "buttonFanMosBreak";
            this.buttonFanMosBreak.Size = new System.Drawing.Size(75, 35);
            this.buttonFanMosBreak.TabIndex = 15;
            this.buttonFanMosBreak.Text = "断开";
            this.buttonFanMosBreak.UseVisualStyleBackColor = true;
            // Clicking runs buttonFanMosBreak_Click.
            this.buttonFanMosBreak.Click += new System.EventHandler(this.buttonFanMosBreak_Click);
            // 
            // buttonFanMosClose
            // 
            this.buttonFanMosClose.Location = new System.Drawing.Point(116, 254);
            // Close button in the heating-captioned row at y 254.
            this.buttonFanMosClose.Name = "buttonFanMosClose";
            this.buttonFanMosClose.Size = new System.Drawing.Size(75, 35);
            this.buttonFanMosClose.TabIndex = 14;
            this.buttonFanMosClose.Text = "闭合";
            this.buttonFanMosClose.UseVisualStyleBackColor = true;
            // Clicking runs buttonFanMosClose_Click.
            this.buttonFanMosClose.Click += new System.EventHandler(this.buttonFanMosClose_Click);
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            // Caption "heating MOS" at y 265, which is 254 + 11, paired with the buttonFanMos
            // buttons.
            this.label123.Location = new System.Drawing.Point(49, 265);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(47, 12);
            this.label123.TabIndex = 13;
            this.label123.Text = "加热MOS";
            // 
            // buttonPreMosBreak
            // 
            this.buttonPreMosBreak.Location = new System.Drawing.Point(206, 207);
            // Break button of the precharge MOS row at y 207.
            this.buttonPreMosBreak.Name = "buttonPreMosBreak";
            this.buttonPreMosBreak.Size = new System.Drawing.Size(75, 35);
            this.buttonPreMosBreak.TabIndex = 12;
            this.buttonPreMosBreak.Text = "断开";
            this.buttonPreMosBreak.UseVisualStyleBackColor = true;
            // Clicking runs buttonPreMosBreak_Click.
            this.buttonPreMosBreak.Click += new System.EventHandler(this.buttonPreMosBreak_Click);
            // 
            // buttonPreMosClose
            // 
            this.buttonPreMosClose.Location = new System.Drawing.Point(116, 207);
            // Close button of the precharge MOS row.
            this.buttonPreMosClose.Name = "buttonPreMosClose";
            this.buttonPreMosClose.Size = new System.Drawing.Size(75, 35);
            this.buttonPreMosClose.TabIndex = 11;
            this.buttonPreMosClose.Text = "闭合";
            this.buttonPreMosClose.UseVisualStyleBackColor = true;
            // Clicking runs buttonPreMosClose_Click.
            this.buttonPreMosClose.Click += new System.EventHandler(this.buttonPreMosClose_Click);
            // 
            // label122
            // 
            this.label122.AutoSize = true;
            // Caption "precharge MOS" at y 218, which is 207 + 11.
            this.label122.Location = new System.Drawing.Point(49, 218);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(47, 12);
            this.label122.TabIndex = 10;
            this.label122.Text = "预充MOS";
            // 
            // buttonDsgMosBreak
            // 
            this.buttonDsgMosBreak.Location = new System.Drawing.Point(206, 156);
            // Break button of the discharge MOS row at y 156.
            this.buttonDsgMosBreak.Name = "buttonDsgMosBreak";
            this.buttonDsgMosBreak.Size = new System.Drawing.Size(75, 35);
            this.buttonDsgMosBreak.TabIndex = 9;
            this.buttonDsgMosBreak.Text = "断开";
            this.buttonDsgMosBreak.UseVisualStyleBackColor = true;
            // Clicking runs buttonDsgMosBreak_Click.
            this.buttonDsgMosBreak.Click += new System.EventHandler(this.buttonDsgMosBreak_Click);
            // 
            // buttonDsgMosClose
            // 
            this.buttonDsgMosClose.Location = new System.Drawing.Point(116, 156);
            // Close button of the discharge MOS row.
            this.buttonDsgMosClose.Name = "buttonDsgMosClose";
            this.buttonDsgMosClose.Size = new System.Drawing.Size(75, 35);
            this.buttonDsgMosClose.TabIndex = 8;
            this.buttonDsgMosClose.Text = "闭合";
            this.buttonDsgMosClose.UseVisualStyleBackColor = true;
            // Clicking runs buttonDsgMosClose_Click.
            this.buttonDsgMosClose.Click += new System.EventHandler(this.buttonDsgMosClose_Click);
            // 
            // label121
            // 
            this.label121.AutoSize = true;
            // Caption "discharge MOS" at y 167, which is 156 + 11.
            this.label121.Location = new System.Drawing.Point(49, 167);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(47, 12);
            this.label121.TabIndex = 7;
            this.label121.Text = "放电MOS";
            // 
            // buttonChgMosBreak
            // 
            this.buttonChgMosBreak.Location = new System.Drawing.Point(206, 108);
            // Break button of the charge MOS row at y 108.
            this.buttonChgMosBreak.Name = "buttonChgMosBreak";
            this.buttonChgMosBreak.Size = new System.Drawing.Size(75, 35);
            this.buttonChgMosBreak.TabIndex = 6;
            this.buttonChgMosBreak.Text = "断开";
            this.buttonChgMosBreak.UseVisualStyleBackColor = true;
            // Clicking runs buttonChgMosBreak_Click.
            this.buttonChgMosBreak.Click += new System.EventHandler(this.buttonChgMosBreak_Click);
            // 
            // buttonChgMosClose
            // 
            this.buttonChgMosClose.Location = new System.Drawing.Point(116, 108);
            // Close button of the charge MOS row.
            this.buttonChgMosClose.Name = "buttonChgMosClose";
            this.buttonChgMosClose.Size = new System.Drawing.Size(75, 35);
            this.buttonChgMosClose.TabIndex = 5;
            this.buttonChgMosClose.Text = "闭合";
            this.buttonChgMosClose.UseVisualStyleBackColor = true;
            // Clicking runs buttonChgMosClose_Click.
            this.buttonChgMosClose.Click += new System.EventHandler(this.buttonChgMosClose_Click);
            // 
            // label120
            // 
            this.label120.AutoSize = true;
            // Caption "charge MOS" at x 49. The wider current-limit caption above starts further
            // left, at 37.
            this.label120.Location = new System.Drawing.Point(49, 119);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(47, 12);
            this.label120.TabIndex = 4;
            this.label120.Text = "充电MOS";
            // 
            // groupBox29
            // 
            this.groupBox29.Controls.Add(this.buttonMCUDI);
            this.groupBox29.Controls.Add(this.buttonMCUCI);
            this.groupBox29.Controls.Add(this.buttonMCUIZ);
            this.groupBox29.Controls.Add(this.textBox3);
            this.groupBox29.Controls.Add(this.radioButtonMcuNecCurrent);
            this.groupBox29.Controls.Add(this.radioButtonMcuPosCurrent);
            this.groupBox29.Controls.Add(this.textBoxMcuNecCurrent);
            this.groupBox29.Controls.Add(this.radioButtonMcuCurrentZ);
            this.groupBox29.Controls.Add(this.textBoxMcuPosCurrent);
            this.groupBox29.Controls.Add(this.label109);
            this.groupBox29.Controls.Add(this.label110);
            this.groupBox29.Controls.Add(this.label111);
            // Middle column at (280, 205), 420 by 200, so it ends at y 405.
            this.groupBox29.Location = new System.Drawing.Point(280, 205);
            this.groupBox29.Name = "groupBox29";
            this.groupBox29.Size = new System.Drawing.Size(420, 200);
            this.groupBox29.TabIndex = 29;
            this.groupBox29.TabStop = false;
            this.groupBox29.Text = "光伏电流标定";
            // 
            // buttonMCUDI
            // 
            this.buttonMCUDI.Location = new System.Drawing.Point(305, 145);
            // Discharge-current calibrate button at y 145, in the same row as textBoxMcuNecCurrent
            // (y 152) and label109 (y 157).
            this.buttonMCUDI.Name = "buttonMCUDI";
            this.buttonMCUDI.Size = new System.Drawing.Size(75, 38);
            this.buttonMCUDI.TabIndex = 39;
            this.buttonMCUDI.Text = "标定";
            this.buttonMCUDI.UseVisualStyleBackColor = true;
            // Clicking runs buttonMCUDI_Click.
            this.buttonMCUDI.Click += new System.EventHandler(this.buttonMCUDI_Click);
            // 
            // buttonMCUCI
            // 
            this.buttonMCUCI.Location = new System.Drawing.Point(305, 91);
            // Charge-current calibrate button at y 91, in the same row as textBoxMcuPosCurrent (y
            // 98) and label110 (y 103).
            this.buttonMCUCI.Name = "buttonMCUCI";
            this.buttonMCUCI.Size = new System.Drawing.Size(75, 38);
            this.buttonMCUCI.TabIndex = 38;
            this.buttonMCUCI.Text = "标定";
            this.buttonMCUCI.UseVisualStyleBackColor = true;
            // Clicking runs buttonMCUCI_Click.
            this.buttonMCUCI.Click += new System.EventHandler(this.buttonMCUCI_Click);
            // 
            // buttonMCUIZ
            // 
            this.buttonMCUIZ.Location = new System.Drawing.Point(305, 40);
            // Zero-point calibrate button at y 40, in the same row as textBox3 (y 47) and label111
            // (y 52).
            this.buttonMCUIZ.Name = "buttonMCUIZ";
            this.buttonMCUIZ.Size = new System.Drawing.Size(75, 38);
            this.buttonMCUIZ.TabIndex = 37;
            this.buttonMCUIZ.Text = "标定";
            this.buttonMCUIZ.UseVisualStyleBackColor = true;
            // Clicking runs buttonMCUIZ_Click.
            this.buttonMCUIZ.Click += new System.EventHandler(this.buttonMCUIZ_Click);
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(173, 47);
            // Value box in the zero-point row.
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(100, 21);
            this.textBox3.TabIndex = 36;
            // 
            // radioButtonMcuNecCurrent
            // 
            this.radioButtonMcuNecCurrent.AutoSize = true;
            // All three radio buttons in this group are hidden and have no Text. Sharing
            // groupBox29 as parent makes them mutually exclusive, and none is checked here.
            this.radioButtonMcuNecCurrent.Location = new System.Drawing.Point(39, 16);
            this.radioButtonMcuNecCurrent.Name = "radioButtonMcuNecCurrent";
            this.radioButtonMcuNecCurrent.Size = new System.Drawing.Size(14, 13);
            this.radioButtonMcuNecCurrent.TabIndex = 35;
            this.radioButtonMcuNecCurrent.TabStop = true;
            this.radioButtonMcuNecCurrent.UseVisualStyleBackColor = true;
            this.radioButtonMcuNecCurrent.Visible = false;
            // 
            // radioButtonMcuPosCurrent
            // 
            this.radioButtonMcuPosCurrent.AutoSize = true;
            // Hidden radio button at x 22, between the other two at x 2 and 39.
            this.radioButtonMcuPosCurrent.Location = new System.Drawing.Point(22, 16);
            this.radioButtonMcuPosCurrent.Name = "radioButtonMcuPosCurrent";
            this.radioButtonMcuPosCurrent.Size = new System.Drawing.Size(14, 13);
            this.radioButtonMcuPosCurrent.TabIndex = 34;
            this.radioButtonMcuPosCurrent.TabStop = true;
            this.radioButtonMcuPosCurrent.UseVisualStyleBackColor = true;
            this.radioButtonMcuPosCurrent.Visible = false;
            // 
            // textBoxMcuNecCurrent
            // 
            this.textBoxMcuNecCurrent.Location = new System.Drawing.Point(173, 152);
            // Value box in the discharge-current row, in A per its caption.
            this.textBoxMcuNecCurrent.Name = "textBoxMcuNecCurrent";
            this.textBoxMcuNecCurrent.Size = new System.Drawing.Size(100, 21);
            this.textBoxMcuNecCurrent.TabIndex = 28;
            // 
            // radioButtonMcuCurrentZ
            // 
            this.radioButtonMcuCurrentZ.AutoSize = true;
            // Hidden radio button at x 2, the leftmost of the three.
            this.radioButtonMcuCurrentZ.Location = new System.Drawing.Point(2, 16);
            this.radioButtonMcuCurrentZ.Name = "radioButtonMcuCurrentZ";
            this.radioButtonMcuCurrentZ.Size = new System.Drawing.Size(14, 13);
            this.radioButtonMcuCurrentZ.TabIndex = 33;
            this.radioButtonMcuCurrentZ.TabStop = true;
            this.radioButtonMcuCurrentZ.UseVisualStyleBackColor = true;
            this.radioButtonMcuCurrentZ.Visible = false;
            // 
            // textBoxMcuPosCurrent
            // 
            this.textBoxMcuPosCurrent.Location = new System.Drawing.Point(173, 98);
            // Value box in the charge-current row, in A per its caption.
            this.textBoxMcuPosCurrent.Name = "textBoxMcuPosCurrent";
            this.textBoxMcuPosCurrent.Size = new System.Drawing.Size(100, 21);
            this.textBoxMcuPosCurrent.TabIndex = 27;
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Location = new System.Drawing.Point(10, 157);
            // Caption "discharge current calibration (A)" at y 157, which is 152 + 5.
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(95, 12);
            this.label109.TabIndex = 21;
            this.label109.Text = "放电电流标定(A)";
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Location = new System.Drawing.Point(10, 103);
            // Caption "charge current calibration (A)" at y 103, which is 98 + 5.
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(95, 12);
            this.label110.TabIndex = 19;
            this.label110.Text = "充电电流标定(A)";
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Location = new System.Drawing.Point(10, 52);
            // Caption "zero-point calibration" at y 52, which is 47 + 5.
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(53, 12);
            this.label111.TabIndex = 17;
            this.label111.Text = "零点标定";
            // 
            // richTextBox1
            // 
            this.richTextBox1.Location = new System.Drawing.Point(709, 495);
            // Wide text area, 601 by 157, under groupBox33. Its lower right part is covered by
            // button32, which is drawn in front.
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(601, 157);
            this.richTextBox1.TabIndex = 1;
            this.richTextBox1.Text = "";
            // 
            // groupBox31
            // 
            this.groupBox31.Controls.Add(this.buttonDesignCap);
            this.groupBox31.Controls.Add(this.checkBoxCapMark);
            this.groupBox31.Controls.Add(this.label105);
            this.groupBox31.Controls.Add(this.textBoxDesginCapSet);
            this.groupBox31.Controls.Add(this.label104);
            this.groupBox31.Controls.Add(this.textBoxChargeTimeSet);
            // Top of the left column at (6, 10), 268 by 200.
            this.groupBox31.Location = new System.Drawing.Point(6, 10);
            this.groupBox31.Name = "groupBox31";
            this.groupBox31.Size = new System.Drawing.Size(268, 200);
            this.groupBox31.TabIndex = 31;
            this.groupBox31.TabStop = false;
            this.groupBox31.Text = "容量";
            // 
            // buttonDesignCap
            // 
            this.buttonDesignCap.Location = new System.Drawing.Point(71, 120);
            // The only button in the group, at y 120 below both value rows.
            this.buttonDesignCap.Name = "buttonDesignCap";
            this.buttonDesignCap.Size = new System.Drawing.Size(75, 38);
            this.buttonDesignCap.TabIndex = 32;
            this.buttonDesignCap.Text = "标定";
            this.buttonDesignCap.UseVisualStyleBackColor = true;
            // Clicking runs buttonDesignCap_Click.
            this.buttonDesignCap.Click += new System.EventHandler(this.buttonDesignCap_Click);
            // 
            // checkBoxCapMark
            // 
            this.checkBoxCapMark.AutoSize = true;
            // Hidden check box at x 6 beside the calibrate button. Only code can change its state.
            this.checkBoxCapMark.Location = new System.Drawing.Point(6, 139);
            this.checkBoxCapMark.Name = "checkBoxCapMark";
            this.checkBoxCapMark.Size = new System.Drawing.Size(15, 14);
            this.checkBoxCapMark.TabIndex = 34;
            this.checkBoxCapMark.UseVisualStyleBackColor = true;
            this.checkBoxCapMark.Visible = false;
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            // Caption "charge count" at y 73, beside textBoxChargeTimeSet at y 69.
            this.label105.Location = new System.Drawing.Point(14, 73);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(53, 12);
            this.label105.TabIndex = 20;
            this.label105.Text = "充电次数";
            // 
            // textBoxDesginCapSet
            // 
            this.textBoxDesginCapSet.Location = new System.Drawing.Point(144, 22);
            // Design-capacity box. The field and Name both use the spelling "textBoxDesginCapSet".
            this.textBoxDesginCapSet.Name = "textBoxDesginCapSet";
            this.textBoxDesginCapSet.Size = new System.Drawing.Size(100, 21);
            this.textBoxDesginCapSet.TabIndex = 24;
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            // Caption "design capacity (AH)" at y 26, beside textBoxDesginCapSet at y 22.
            this.label104.Location = new System.Drawing.Point(14, 26);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(77, 12);
            this.label104.TabIndex = 19;
            this.label104.Text = "设计容量(AH)";
            // 
            // textBoxChargeTimeSet
            // 
            this.textBoxChargeTimeSet.Location = new System.Drawing.Point(144, 69);
            // Charge-count box, second row at y 69.
            this.textBoxChargeTimeSet.Name = "textBoxChargeTimeSet";
            this.textBoxChargeTimeSet.Size = new System.Drawing.Size(100, 21);
            this.textBoxChargeTimeSet.TabIndex = 25;
            // 
            // groupBox30
            // 
            this.groupBox30.Controls.Add(this.buttonV2C);
            this.groupBox30.Controls.Add(this.buttonV1C);
            this.groupBox30.Controls.Add(this.textBoxPackVolt1);
            this.groupBox30.Controls.Add(this.label119);
            this.groupBox30.Controls.Add(this.radioButtonTotalVoltM);
            this.groupBox30.Controls.Add(this.radioButtonTotalVoltZ);
            this.groupBox30.Controls.Add(this.textBoxTotalVoltM);
            this.groupBox30.Controls.Add(this.label113);
            // groupBox29 ends at 205 + 200 = 405, so y 412 leaves a 7-pixel gap. 412 + 145 = 557
            // ends above groupBox36 at 565.
            this.groupBox30.Location = new System.Drawing.Point(281, 412);
            this.groupBox30.Name = "groupBox30";
            this.groupBox30.Size = new System.Drawing.Size(420, 145);
            this.groupBox30.TabIndex = 30;
            this.groupBox30.TabStop = false;
            this.groupBox30.Text = "总压标定";
            // 
            // buttonV2C
            // 
            this.buttonV2C.Location = new System.Drawing.Point(305, 97);
            // Lower calibrate button at y 97. It is left enabled, unlike buttonV1C above it.
            this.buttonV2C.Name = "buttonV2C";
            this.buttonV2C.Size = new System.Drawing.Size(75, 38);
            this.buttonV2C.TabIndex = 41;
            this.buttonV2C.Text = "标定";
            this.buttonV2C.UseVisualStyleBackColor = true;
            // Clicking runs buttonV2C_Click.
            this.buttonV2C.Click += new System.EventHandler(this.buttonV2C_Click);
            // 
            // buttonV1C
            // 
            this.buttonV1C.Enabled = false;
            // Disabled just above, so clicks never reach buttonV1C_Click while Enabled stays
            // false. It sits at y 35, the upper row of the group.
            this.buttonV1C.Location = new System.Drawing.Point(305, 35);
            this.buttonV1C.Name = "buttonV1C";
            this.buttonV1C.Size = new System.Drawing.Size(75, 38);
            this.buttonV1C.TabIndex = 40;
            this.buttonV1C.Text = "标定";
            this.buttonV1C.UseVisualStyleBackColor = true;
            // The handler stays bound while the button is disabled and runs as soon as code sets
            // Enabled back to true.
            this.buttonV1C.Click += new System.EventHandler(this.buttonV1C_Click);
            // 
            // textBoxPackVolt1
            // 
            this.textBoxPackVolt1.Enabled = false;
        }


    }
}
