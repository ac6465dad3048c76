/*
 * A TextBox that accepts only numeric text and checks it at three points. OnKeyDown judges each
 * key and sets isKeyPressBlocked, which the following OnKeyPress reads to swallow or allow the
 * character. Each text change restarts a one-second timer, whose tick parses the text and resets
 * it when it is invalid, out of range or negative where negatives are off. OnLeave first turns
 * partial entries into complete numbers, then runs the same checks. All three share MaxValue,
 * MinValue and IsNegativeEnable, and every message goes through toolTip after an empty
 * zero-duration Show call.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace DotNetBarPro
{
    public class NumberTextBox : TextBox
    {
        private ToolTip toolTip;
        /// <summary>
        /// Container that owns toolTip and timerJudge.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// When true, OnKeyPress marks the next character handled so it is never inserted.
        /// </summary>
        protected bool isKeyPressBlocked;
        /// <summary>
        /// Checks the text one second after the last edit; it turns itself off only when the text
        /// passes every check.
        /// </summary>
        private Timer timerJudge;

        /// <summary>
        /// With these defaults any finite double passes the range test until MaxValue or MinValue
        /// is set.
        /// </summary>
        private double maxValue = double.MaxValue;
        [Description("输入数字的最大值")]
        public double MaxValue
        {
            get { return maxValue; }
            set { maxValue = value; }
        }

        private double minValue = double.MinValue;
        [Description("输入数字的最小值")]
        public double MinValue
        {
            get { return minValue; }
            set { minValue = value; }
        }

        /// <summary>
        /// When false, minus keys are blocked and any negative value is reset to "0" by the tick or
        /// on leave.
        /// </summary>
        private bool isNegativeEnable = true;
        [Description("是否允许为负数:如果为True,则可以为负数,否则只能是正数")]
        public bool IsNegativeEnable
        {
            get { return isNegativeEnable; }
            set { isNegativeEnable = value; }
        }

        #region 构造函数
        /// <summary>
        /// Text is set before the handler is attached, so the initial "0" does not start the timer.
        /// </summary>
        public NumberTextBox()
        {
            InitializeComponent();
            Text = "0";
            TextChanged += new EventHandler(NumberTextBox_TextChanged);
        }
        #endregion

        /// <summary>
        /// Turning Enabled off and on restarts the countdown: typing "12" and then "3" half a
        /// second later moves the check to one second after the "3".
        /// </summary>
        private void NumberTextBox_TextChanged(object sender, EventArgs e)
        {
            timerJudge.Enabled = false;
            timerJudge.Enabled = true;
        }

        /// <summary>
        /// 发生击键时发生。按键已在KeyDown中被拦截时不输入该字符
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // OnKeyDown runs before KeyPress for the same keystroke, so this reads the decision
            // made for the current key.
            if (isKeyPressBlocked)
            {
                e.Handled = true;
            }
            // The base call still runs, so KeyPress subscribers see the event with Handled already
            // set.
            base.OnKeyPress(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            #region 失去焦点处理
            // Entries that are empty or only a sign or point, such as "." or "-0", become "0".
            if (this.Text.Trim() == "" || this.Text == "." || this.Text == "-" || this.Text == "-0" || this.Text == "-0.0" || this.Text == "-0")
            {
                Text = "0";
            }
            // A leading point gets a zero in front: ".5" becomes "0.5".
            if (this.Text.IndexOf('.') == 0 && this.Text.Length > 1)
            {
                this.Text = "0" + this.Text;
            }

            // Inserts a zero after the sign: "-.25" becomes "-0.25"; "-.5" has length 3, so this
            // step leaves it unchanged.
            if (this.Text.Trim().IndexOf("-.") != -1 && this.Text.Length > 3)
            {
                this.Text = this.Text.Insert(1, "0");
            }

            double dblNum;
            try
            {
                dblNum = Convert.ToDouble(Text.Trim());
                // Writing the parsed value back normalizes the text: "007" becomes "7" and "1.50"
                // becomes "1.5".
                Text = dblNum.ToString();
            }
            catch
            {
                toolTip.Show("", this, 0);
                toolTip.Show(Language.Content_NumberError, this, 1000);
                // The reset value is selected, so the next keystroke replaces it.
                Text = "0";
                SelectionStart = 0;
                SelectionLength = 1;
                base.OnLeave(e);
                return;
            }

            if (dblNum > maxValue || dblNum < minValue)
            {
                toolTip.Show("", this, 0);
                toolTip.Show(Language.Content_NumberOutofRange + MinValue + "～" + MaxValue, this, 1000);
                // The value is reset to the minimum, not clamped: with range 1 to 10, "50" becomes
                // "1".
                Text = minValue.ToString();
                SelectionStart = 0;
                SelectionLength = 1;
                base.OnLeave(e);
                return;
            }
            //是否能含有负数
            if (!isNegativeEnable && dblNum < 0)
            {
                toolTip.Show("", this, 0);
                toolTip.Show(Language.Content_NumberError, this, 1000);
                Text = "0";
                SelectionStart = 0;
                SelectionLength = 1;
                base.OnLeave(e);
                return;
            }
                #endregion
            // base.OnLeave runs on every path, after a failing value has been reset.
            base.OnLeave(e);
        
        }

        //文本框按键处理
        protected override void OnKeyDown(KeyEventArgs e)
        {
            //修复alt组合键进入编辑框的问题
            if (e.KeyCode.Equals(Keys.Menu) || (e.KeyCode >= Keys.F1 && e.KeyCode <= Keys.F12) || e.KeyCode == Keys.Scroll || e.KeyCode == Keys.Insert
                || e.KeyCode == Keys.Home || e.KeyCode == Keys.PageUp || e.KeyCode == Keys.PageDown || e.KeyCode == Keys.ShiftKey || e.KeyCode == Keys.CapsLock)
            {
                // These keys clear the block and return before the pointer handling, so
                // base.OnKeyDown and Refresh are skipped.
                isKeyPressBlocked = false;
                return;
            }

            #region 禁止重写中文输入
            Rectangle commonEditor = new Rectangle(new Point(0, 0), new System.Drawing.Size(this.Width, this.Height));
            Point lastcursor = this.PointToClient(Cursor.Position);
            // If the mouse pointer is over the box, it is moved to one pixel beyond the box's
            // bottom-right corner.
            if (commonEditor.Contains(lastcursor))
            {
                Point tempcursor = this.PointToScreen(new Point(0, 0));
                Cursor.Position = new Point(tempcursor.X + this.Width + 1, tempcursor.Y + this.Height + 1);
            }
            #endregion

            #region Delete、退格、方向键直接放行
            // Editing and arrow keys are always let through.
            if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back || e.KeyCode == Keys.Right || e.KeyCode == Keys.Left
                || e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Right)
            {
                isKeyPressBlocked = false;
                return;
            }
            #endregion
            if (e.KeyCode == Keys.OemMinus || e.KeyCode == Keys.Subtract)
            {
                #region 负号
                if (isNegativeEnable)
                {
                    // On empty text a minus is allowed.
                    if (Text == "")
                    {
                        isKeyPressBlocked = false;
                        return;
                    }
                    // A second minus is refused with a message.
                    int minusSignIndex = Text.IndexOf('-');
                    if (minusSignIndex != -1)
                    {
                        toolTip.Show("", this, 0);
                        toolTip.Show(Language.Content_MinusSignExisted, this, 1000);
                        isKeyPressBlocked = true;
                        return;
                    }
                    // A minus goes only before the number, so it is blocked away from the start.
                    isKeyPressBlocked = SelectionStart != 0;
                    return;
                }
                else
                {
                    // With negatives off the minus is blocked without a message, and the key still
                    // goes on to the period check and base.OnKeyDown.
                    isKeyPressBlocked = true;
                }
                #endregion
            }
            else
            {
                #region 数值小键盘处理

                // Accepts both rows of digit keys, both point keys, any key held with Ctrl, Back,
                // Delete and Enter.
                if (((e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9) || e.KeyCode.Equals(Keys.Decimal) || e.Control
                    || (e.Control && e.KeyCode.Equals(Keys.C))
                    || (e.Control && e.KeyCode.Equals(Keys.V))
                    || e.KeyCode == Keys.Back || (e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9) || e.KeyCode.Equals(Keys.Back) || e.KeyCode.Equals(Keys.OemPeriod)
                    || e.KeyCode.Equals(Keys.Enter) || e.KeyCode.Equals(Keys.Delete)))
                {
                    #region 负号之前的数字输入处理
                    int caretIndex = this.SelectionStart;
                    int intMinusIndex = this.Text.IndexOf('-');
                    int selectLength = this.SelectedText.Length;

                    //光标位于负号之前且未选中文本时不允许输入
                    if (caretIndex == 0 && intMinusIndex != -1 && selectLength == 0)
                    {
                        if (!e.KeyCode.Equals(Keys.Right) && !e.KeyCode.Equals(Keys.Down))
                        {
                            toolTip.Show("", this, 0);
                            toolTip.Show(Language.Content_DontInputnumber, this, 1000);
                        }
                        isKeyPressBlocked = true;
                    }
                    else
                    {
                        isKeyPressBlocked = false;
                    }
                    #endregion
                }
                else
                {
                    // Any other key is blocked with a message.
                    isKeyPressBlocked = true;
                    toolTip.Show("", this, 0);
                    toolTip.Show(Language.Content_Onlynumbersallowed, this, 1000);
                }

                #endregion
            }
            #region 点号
            // This runs after the branches above and overrides their decision: a point is allowed
            // only when the text has none yet, so "3.1" refuses another.
            if (e.KeyCode.Equals(Keys.OemPeriod) || e.KeyCode.Equals(Keys.Decimal))
            {
                int intDecimalIndex = this.Text.IndexOf('.');
                if (intDecimalIndex == -1)
                {
                    isKeyPressBlocked = false;
                    return;
                }
                toolTip.Show("", this, 0);
                toolTip.Show(Language.Content_DecimalpointExisted, this, 1000);
                isKeyPressBlocked = true;
                return;
            }
            #endregion
            // Reached only by keys that did not return earlier.
            base.OnKeyDown(e);
            Refresh();
        }

        /// <summary>
        /// The timer is only set up here; the first text change turns it on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.timerJudge = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // toolTip
            // 
            this.toolTip.AutomaticDelay = 50;
            this.toolTip.AutoPopDelay = 500;
            this.toolTip.BackColor = System.Drawing.Color.White;
            this.toolTip.ForeColor = System.Drawing.Color.Black;
            this.toolTip.InitialDelay = 100;
            this.toolTip.ReshowDelay = 0;
            // 
            // timerJudge
            // 
            this.timerJudge.Interval = 1000;
            this.timerJudge.Tick += new System.EventHandler(this.timerJudge_Tick);
            this.ResumeLayout(false);

        }

        private void timerJudge_Tick(object sender, EventArgs e)
        {
            #region 数字正确性判断
            // Partial entries return early and leave the timer on, so it ticks again every second
            // until the text completes or changes.
            if (this.Text == "" || this.Text == "-" || this.Text == "-0" || this.Text == "-0." || this.Text == "." || this.Text == "-.")
            {
                return;
            }
            double dblNum;
            try
            {
                // On success the text is only parsed, not rewritten as OnLeave does.
                dblNum = Convert.ToDouble(Text.Trim());
            }
            catch
            {
                toolTip.Show("", this, 0);
                toolTip.Show(Language.Content_NumberError, this, 1000);
                // Setting Text fires TextChanged, which restarts the timer for the reset value.
                Text = "0";
                SelectionStart = 0;
                SelectionLength = 1;
                return;
            }

            if (dblNum > maxValue || dblNum < minValue)
            {
                toolTip.Show("", this, 0);
                toolTip.Show(Language.Content_NumberOutofRange + MinValue + "～" + MaxValue, this, 1000);
                Text = minValue.ToString();
                SelectionStart = 0;
                SelectionLength = 1;
                return;
            }
            //是否能含有负数
            if (!isNegativeEnable && dblNum < 0)
            {
                toolTip.Show("", this, 0);
                toolTip.Show(Language.Content_NumberError, this, 1000);
                Text = "0";
                SelectionStart = 0;
                SelectionLength = 1;
                return;
            }
            #endregion
            // Reached only when the text passes; the next edit turns the timer back on.
            timerJudge.Enabled = false;
        }
    }
}
