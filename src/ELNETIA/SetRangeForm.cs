/*
 * Lets the user enter integer maximum and minimum values, each with a metric-prefix unit, for the
 * pass/fail range. The unit list comes from the current function unit, which setComboBoxInit also
 * stores back in DORREVIOUtil.CurrentFunctionUnit. On save, each integer is multiplied by its
 * prefix factor; the pair is written to the INI "Inspect" section only when max is strictly above
 * min. Key filtering and a TextChanged check keep the text boxes to integer text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ELNETIA
{
    /// <summary>
    /// 판정 범위 최대/최소값 설정. INI 파일에 값 저장.
    /// </summary>
    public class SetRangeForm : Syncfusion.Windows.Forms.MetroForm
    {
        private System.Windows.Forms.Label maxLabel;
        private System.Windows.Forms.Label minLabel;
        private System.Windows.Forms.TextBox maxTxtBox;
        private System.Windows.Forms.TextBox minTxtBox;
        private System.Windows.Forms.ComboBox maxUnitCBox;
        private System.Windows.Forms.ComboBox minUnitCBox;
        private Syncfusion.Windows.Forms.ButtonAdv saveBtn;
        private Syncfusion.Windows.Forms.ButtonAdv defaultSetBtn;
        private System.Windows.Forms.Label label1;

        private System.ComponentModel.IContainer components = null;

        public SetRangeForm()
        {
            //폼변경같아서 나타나는 위치가 다름으로 수정
            this.StartPosition = FormStartPosition.CenterParent;

            InitializeComponent();

            //핵심 - 항상한글 1바이트임으로 (항상 char 공백없이 2개)로 사용해야됨. 
            EUNITENUM  funcUnit = DORREVIOUtil.getFunctionUnit();
            // The combo boxes exist only after InitializeComponent, so they are filled after it.
            setComboBoxInit( funcUnit);
               
        }

        /// <summary>
        /// Indexed by the numeric value of EUNITENUM, so it holds one entry for each of that
        /// enum's values, in the same order.
        /// </summary>
        public string[] EUNITSTR = new string[7] { "Vdc", "Adc", "Vac", "Aac", "Ω", "Hz", "SEC" };
        /// <summary>
        /// Each prefix is exactly one character, with a space at index 5 for no prefix, because
        /// convertUnitTxtToExponent reads only the first character of an item.
        /// </summary>
        public string[] ESCALESTR = new string[10] { "f", "p", "n", "u", "m", " ", "K", "M", "G", "T" };

        void setComboBoxInit(EUNITENUM funcUnit)
        {
            this.maxUnitCBox.Items.Clear();
            this.minUnitCBox.Items.Clear();
            
            for (int i = 0; i < ESCALESTR.Length; i++)
            {
                // For a unit value of 0 this gives "fVdc", "pVdc" and so on up to "TVdc".
                this.maxUnitCBox.Items.Add(ESCALESTR[i] + EUNITSTR[(int)funcUnit]);
                this.minUnitCBox.Items.Add(ESCALESTR[i] + EUNITSTR[(int)funcUnit]);
            }
            // SelectedItem matches by string equality, so this string must equal the added item
            // exactly, space included, such as " Vdc".
            this.maxUnitCBox.SelectedItem = ESCALESTR[(int)ESCALEENUM.ZEROPOINT] + EUNITSTR[(int)funcUnit]; //초기화값 ESCALESTR[5]=>빈공백 "캐릭터 한개"
            this.minUnitCBox.SelectedItem = ESCALESTR[(int)ESCALEENUM.ZEROPOINT] + EUNITSTR[(int)funcUnit];

            DORREVIOUtil.CurrentFunctionUnit = funcUnit;
        }

        public double convertUnitTxtToExponent(string unitTxt)
        {
            double factor=0;

            //핵심: 공백을 ==> ' '으로 해야됨 -캐릭터 표시 
            char prefix = unitTxt[0];
            // Case tells 'm' (1E-3) apart from 'M' (1E6). " Vdc" gives 1 and "uAac" gives 1E-6,
            // and an unknown first character also gives 1.
            switch(prefix)
            {
                case ' ' : factor = 1E0; break;
                case 'f' : factor = 1E-15; break;
                case 'p' : factor = 1E-12; break;
                case 'n' : factor = 1E-9; break;
                case 'u' : factor = 1E-6; break;
                case 'm' : factor = 1E-3; break;
                case 'K' : factor = 1E3; break;
                case 'M' : factor = 1E6; break;
                case 'G' : factor = 1E9; break;
                case 'T' : factor = 1E12; break;
                default: factor = 1E0;
                    break;

            }

            return factor;
        }

        private double getMaxValue()
        {
            string maxUnit = maxUnitCBox.SelectedItem.ToString();
            // int.Parse accepts only integers, so 5 with "mVdc" gives 5 × 1E-3 = 0.005.
            int maxInt = int.Parse(maxTxtBox.Text);
            double maxDouble = maxInt * convertUnitTxtToExponent(maxUnit);
            return maxDouble;
        }
        private double getMinValue()
        {
            string minUnit = minUnitCBox.SelectedItem.ToString();
            int minInt = int.Parse(minTxtBox.Text);
            double minDouble = minInt * convertUnitTxtToExponent(minUnit);
            return minDouble;
        }

        //판정 범위 최대/최소값 저장. 
        private void saveBtn_Click(object sender, EventArgs e)
        {
            INIFile iniFile = new INIFile();
            int n;
            // An empty box passes checkTxtBox but holds no number, so nothing is saved.
            if (!int.TryParse(maxTxtBox.Text, out n) || !int.TryParse(minTxtBox.Text, out n))
            {
                MessageBox.Show("숫자를입력하세요.");
                return;
            }
            double rMax = getMaxValue();
            double rMin = getMinValue();

            // Equal values are rejected as well as a reversed pair; nothing is written and the
            // dialog stays open.
            if(rMax<=rMin)
            {
                MessageBox.Show("최대값이 최소값 보다 작습니다.다시입력하세요.");
            }
            else
            {
                // ToString uses the current culture, so the decimal separator written to the file
                // follows the system settings.
                iniFile.Write("Inspect","maxValue", rMax.ToString());
                iniFile.Write("Inspect","minValue", rMin.ToString());
                    
                MessageBox.Show("저장완료.");
                this.Close();
            }
        }

        /// <summary>
        /// Lets through digits, Backspace, '.', '-' and '+', but checkTxtBox then clears any text
        /// int.TryParse rejects, such as "1.5" or a lone "-".
        /// </summary>
        private void minmaxTxtBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            //숫자 입력시 이벤트 처리
            if (!char.IsDigit(e.KeyChar) &&                              //숫자
                e.KeyChar != Convert.ToChar(Keys.Back) &&                //백스페이스
                e.KeyChar != '.' &&                                      //소수
                e.KeyChar != '-' &&                                      //마이너스
                e.KeyChar != '+')                                        //플러스
            {
                e.Handled = true;
            }
        }

        private void maxTxtBox_Validated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Empty text is accepted without a message; other text is kept only if it parses as an
        /// int.
        /// </summary>
        void checkTxtBox(TextBox tx)
        {
            int n;
            if (tx.Text == string.Empty)
            {

            }
            else
            {
                if (int.TryParse(tx.Text, out n))
                {
                    return;
                }
                else
                {
                    // Clearing Text raises TextChanged again; that nested call sees empty text and
                    // returns, so the check doesn't loop.
                    tx.Text = "";
                    MessageBox.Show("숫자를입력하세요.");
                }
            }
        }

        private void maxTxtBox_TextChanged(object sender, EventArgs e)
        {
            checkTxtBox(maxTxtBox);
        }

        private void minTxtBox_TextChanged(object sender, EventArgs e)
        {
            checkTxtBox(minTxtBox);
        }

        private void defaultSetBtn_Click(object sender, EventArgs e)
        {
            // ZEROPOINT is the unprefixed unit, so the default range is 0 to 1 of the base unit.
            minUnitCBox.SelectedIndex = (int)ESCALEENUM.ZEROPOINT;
            minTxtBox.Text = "0";
            maxUnitCBox.SelectedIndex = (int)ESCALEENUM.ZEROPOINT;
            maxTxtBox.Text = "1";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetRangeForm));
            this.maxLabel = new System.Windows.Forms.Label();
            this.minLabel = new System.Windows.Forms.Label();
            this.maxTxtBox = new System.Windows.Forms.TextBox();
            this.minTxtBox = new System.Windows.Forms.TextBox();
            this.maxUnitCBox = new System.Windows.Forms.ComboBox();
            this.minUnitCBox = new System.Windows.Forms.ComboBox();
            this.saveBtn = new Syncfusion.Windows.Forms.ButtonAdv();
            this.defaultSetBtn = new Syncfusion.Windows.Forms.ButtonAdv();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // maxLabel
            // 
            this.maxLabel.AutoSize = true;
            this.maxLabel.Font = new System.Drawing.Font("Malgun Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.maxLabel.Location = new System.Drawing.Point(30, 61);
            this.maxLabel.Name = "maxLabel";
            this.maxLabel.Size = new System.Drawing.Size(84, 28);
            this.maxLabel.TabIndex = 0;
            this.maxLabel.Text = "최대값 :";
            // 
            // minLabel
            // 
            this.minLabel.AutoSize = true;
            this.minLabel.Font = new System.Drawing.Font("Malgun Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.minLabel.Location = new System.Drawing.Point(30, 114);
            this.minLabel.Name = "minLabel";
            this.minLabel.Size = new System.Drawing.Size(84, 28);
            this.minLabel.TabIndex = 1;
            this.minLabel.Text = "최소값 :";
            // 
            // maxTxtBox
            // 
            this.maxTxtBox.Location = new System.Drawing.Point(120, 64);
            this.maxTxtBox.Name = "maxTxtBox";
            this.maxTxtBox.Size = new System.Drawing.Size(100, 25);
            this.maxTxtBox.TabIndex = 2;
            this.maxTxtBox.Text = "1";
            this.maxTxtBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.maxTxtBox.TextChanged += new System.EventHandler(this.maxTxtBox_TextChanged);
            this.maxTxtBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.minmaxTxtBox_KeyPress);
            // 
            // minTxtBox
            // 
            this.minTxtBox.Location = new System.Drawing.Point(120, 121);
            this.minTxtBox.Name = "minTxtBox";
            this.minTxtBox.Size = new System.Drawing.Size(100, 25);
            this.minTxtBox.TabIndex = 3;
            this.minTxtBox.Text = "0";
            this.minTxtBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.minTxtBox.TextChanged += new System.EventHandler(this.minTxtBox_TextChanged);
            this.minTxtBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.minmaxTxtBox_KeyPress);
            // 
            // maxUnitCBox
            // 
            this.maxUnitCBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.maxUnitCBox.FormattingEnabled = true;
            this.maxUnitCBox.Location = new System.Drawing.Point(227, 64);
            this.maxUnitCBox.Name = "maxUnitCBox";
            this.maxUnitCBox.Size = new System.Drawing.Size(92, 23);
            this.maxUnitCBox.TabIndex = 4;
            // 
            // minUnitCBox
            // 
            this.minUnitCBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.minUnitCBox.FormattingEnabled = true;
            this.minUnitCBox.Location = new System.Drawing.Point(227, 121);
            this.minUnitCBox.Name = "minUnitCBox";
            this.minUnitCBox.Size = new System.Drawing.Size(92, 23);
            this.minUnitCBox.TabIndex = 5;
            // 
            // saveBtn
            // 
            this.saveBtn.BeforeTouchSize = new System.Drawing.Size(71, 43);
            this.saveBtn.IsBackStageButton = false;
            this.saveBtn.Location = new System.Drawing.Point(193, 197);
            this.saveBtn.Name = "saveBtn";
            this.saveBtn.Size = new System.Drawing.Size(71, 43);
            this.saveBtn.TabIndex = 6;
            this.saveBtn.Text = "저장";
            this.saveBtn.Click += new System.EventHandler(this.saveBtn_Click);
            // 
            // defaultSetBtn
            // 
            this.defaultSetBtn.BeforeTouchSize = new System.Drawing.Size(71, 43);
            this.defaultSetBtn.IsBackStageButton = false;
            this.defaultSetBtn.Location = new System.Drawing.Point(116, 197);
            this.defaultSetBtn.Name = "defaultSetBtn";
            this.defaultSetBtn.Size = new System.Drawing.Size(71, 43);
            this.defaultSetBtn.TabIndex = 7;
            this.defaultSetBtn.Text = "초기화";
            this.defaultSetBtn.Click += new System.EventHandler(this.defaultSetBtn_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Malgun Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(115, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(146, 28);
            this.label1.TabIndex = 8;
            this.label1.Text = "판정 범위 설정";
            // 
            // SetRangeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(364, 259);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.defaultSetBtn);
            this.Controls.Add(this.saveBtn);
            this.Controls.Add(this.minUnitCBox);
            this.Controls.Add(this.maxUnitCBox);
            this.Controls.Add(this.minTxtBox);
            this.Controls.Add(this.maxTxtBox);
            this.Controls.Add(this.minLabel);
            this.Controls.Add(this.maxLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MetroColor = System.Drawing.SystemColors.ButtonHighlight;
            this.MinimizeBox = false;
            this.Name = "SetRangeForm";
            this.Text = "판정범위설정";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
