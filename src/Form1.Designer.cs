using System.Drawing;
using System.Windows.Forms;

namespace BrasaRen
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            label1 = new Label();
            label2 = new Label();
            btnUser = new Button();
            btnComputer = new Button();
            lblUser = new Label();
            lblComputer = new Label();
            lblCheckU = new Label();
            lblCheckC = new Label();
            lblCheckU2 = new Label();
            lblUser2 = new Label();
            btnUser2 = new Button();
            label5 = new Label();
            lblCheckC2 = new Label();
            lblComputer2 = new Label();
            btnComputer2 = new Button();
            label8 = new Label();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label1.Location = new Point(22, 35);
            label1.Name = "label1";
            label1.Size = new Size(176, 13);
            label1.TabIndex = 0;
            label1.Text = "Tanúsítvány 2019 a felhasználónál:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label2.Location = new Point(22, 106);
            label2.Name = "label2";
            label2.Size = new Size(164, 13);
            label2.TabIndex = 1;
            label2.Text = "Tanúsítvány 2019 a saját gépen:";
            // 
            // btnUser
            // 
            btnUser.Location = new Point(277, 30);
            btnUser.Name = "btnUser";
            btnUser.Size = new Size(75, 23);
            btnUser.TabIndex = 2;
            btnUser.Text = "Telepítés";
            btnUser.UseVisualStyleBackColor = true;
            btnUser.Visible = false;
            btnUser.Click += btnUser_Click;
            // 
            // btnComputer
            // 
            btnComputer.Location = new Point(277, 101);
            btnComputer.Name = "btnComputer";
            btnComputer.Size = new Size(75, 23);
            btnComputer.TabIndex = 3;
            btnComputer.Text = "Telepítés";
            btnComputer.UseVisualStyleBackColor = true;
            btnComputer.Visible = false;
            btnComputer.Click += btnComputer_Click;
            // 
            // lblUser
            // 
            lblUser.AutoSize = true;
            lblUser.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblUser.Location = new Point(206, 35);
            lblUser.Name = "lblUser";
            lblUser.Size = new Size(35, 13);
            lblUser.TabIndex = 4;
            lblUser.Text = "label3";
            // 
            // lblComputer
            // 
            lblComputer.AutoSize = true;
            lblComputer.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblComputer.Location = new Point(206, 106);
            lblComputer.Name = "lblComputer";
            lblComputer.Size = new Size(35, 13);
            lblComputer.TabIndex = 5;
            lblComputer.Text = "label3";
            // 
            // lblCheckU
            // 
            lblCheckU.AutoSize = true;
            lblCheckU.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblCheckU.Location = new Point(191, 35);
            lblCheckU.Name = "lblCheckU";
            lblCheckU.Size = new Size(9, 13);
            lblCheckU.TabIndex = 6;
            lblCheckU.Text = "l";
            // 
            // lblCheckC
            // 
            lblCheckC.AutoSize = true;
            lblCheckC.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblCheckC.Location = new Point(191, 106);
            lblCheckC.Name = "lblCheckC";
            lblCheckC.Size = new Size(9, 13);
            lblCheckC.TabIndex = 7;
            lblCheckC.Text = "l";
            // 
            // lblCheckU2
            // 
            lblCheckU2.AutoSize = true;
            lblCheckU2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblCheckU2.Location = new Point(191, 60);
            lblCheckU2.Name = "lblCheckU2";
            lblCheckU2.Size = new Size(9, 13);
            lblCheckU2.TabIndex = 11;
            lblCheckU2.Text = "l";
            // 
            // lblUser2
            // 
            lblUser2.AutoSize = true;
            lblUser2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblUser2.Location = new Point(206, 60);
            lblUser2.Name = "lblUser2";
            lblUser2.Size = new Size(35, 13);
            lblUser2.TabIndex = 10;
            lblUser2.Text = "label3";
            // 
            // btnUser2
            // 
            btnUser2.Location = new Point(277, 55);
            btnUser2.Name = "btnUser2";
            btnUser2.Size = new Size(75, 23);
            btnUser2.TabIndex = 9;
            btnUser2.Text = "Telepítés";
            btnUser2.UseVisualStyleBackColor = true;
            btnUser2.Visible = false;
            btnUser2.Click += btnUser2_Click;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label5.Location = new Point(22, 60);
            label5.Name = "label5";
            label5.Size = new Size(176, 13);
            label5.TabIndex = 8;
            label5.Text = "Tanúsítvány 2023 a felhasználónál:";
            // 
            // lblCheckC2
            // 
            lblCheckC2.AutoSize = true;
            lblCheckC2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblCheckC2.Location = new Point(191, 131);
            lblCheckC2.Name = "lblCheckC2";
            lblCheckC2.Size = new Size(9, 13);
            lblCheckC2.TabIndex = 15;
            lblCheckC2.Text = "l";
            // 
            // lblComputer2
            // 
            lblComputer2.AutoSize = true;
            lblComputer2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblComputer2.Location = new Point(206, 131);
            lblComputer2.Name = "lblComputer2";
            lblComputer2.Size = new Size(35, 13);
            lblComputer2.TabIndex = 14;
            lblComputer2.Text = "label3";
            // 
            // btnComputer2
            // 
            btnComputer2.Location = new Point(277, 126);
            btnComputer2.Name = "btnComputer2";
            btnComputer2.Size = new Size(75, 23);
            btnComputer2.TabIndex = 13;
            btnComputer2.Text = "Telepítés";
            btnComputer2.UseVisualStyleBackColor = true;
            btnComputer2.Visible = false;
            btnComputer2.Click += btnComputer2_Click;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label8.Location = new Point(22, 131);
            label8.Name = "label8";
            label8.Size = new Size(164, 13);
            label8.TabIndex = 12;
            label8.Text = "Tanúsítvány 2023 a saját gépen:";
            // 
            // Form1
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(388, 183);
            Controls.Add(lblCheckC2);
            Controls.Add(lblComputer2);
            Controls.Add(btnComputer2);
            Controls.Add(label8);
            Controls.Add(lblCheckU2);
            Controls.Add(lblUser2);
            Controls.Add(btnUser2);
            Controls.Add(label5);
            Controls.Add(lblCheckC);
            Controls.Add(lblCheckU);
            Controls.Add(lblComputer);
            Controls.Add(lblUser);
            Controls.Add(btnComputer);
            Controls.Add(btnUser);
            Controls.Add(label2);
            Controls.Add(label1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "Form1";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Briletia Tanúsítvány telepítő";
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Label label1;
        private Label label2;
        private Button btnUser;
        private Button btnComputer;
        private Label lblUser;
        private Label lblComputer;
        private Label lblCheckU;
        private Label lblCheckC;
        private Label lblCheckU2;
        private Label lblUser2;
        private Button btnUser2;
        private Label label5;
        private Label lblCheckC2;
        private Label lblComputer2;
        private Button btnComputer2;
        private Label label8;
    }
}
