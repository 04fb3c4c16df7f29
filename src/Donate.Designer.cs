namespace Lormenix.JustType
{
    partial class Donate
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
            this.labelText = new System.Windows.Forms.Label();
            this.buttonDonate = new System.Windows.Forms.Button();
            this.buttonNever = new System.Windows.Forms.Button();
            this.buttonLater = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelText
            // 
            this.labelText.Location = new System.Drawing.Point(12, 12);
            this.labelText.Name = "labelText";
            this.labelText.Size = new System.Drawing.Size(336, 60);
            this.labelText.TabIndex = 3;
            this.labelText.Text = "JustType is free. If it helps you learn to type, please support its development with a donation.";
            // 
            // buttonDonate
            // 
            this.buttonDonate.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.buttonDonate.Location = new System.Drawing.Point(12, 80);
            this.buttonDonate.Name = "buttonDonate";
            this.buttonDonate.Size = new System.Drawing.Size(130, 28);
            this.buttonDonate.TabIndex = 0;
            this.buttonDonate.Text = "Donate now";
            this.buttonDonate.UseVisualStyleBackColor = true;
            // 
            // buttonNever
            // 
            this.buttonNever.DialogResult = System.Windows.Forms.DialogResult.No;
            this.buttonNever.Location = new System.Drawing.Point(154, 80);
            this.buttonNever.Name = "buttonNever";
            this.buttonNever.Size = new System.Drawing.Size(130, 28);
            this.buttonNever.TabIndex = 1;
            this.buttonNever.Text = "Don't ask again";
            this.buttonNever.UseVisualStyleBackColor = true;
            // 
            // buttonLater
            // 
            this.buttonLater.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonLater.Location = new System.Drawing.Point(296, 80);
            this.buttonLater.Name = "buttonLater";
            this.buttonLater.Size = new System.Drawing.Size(130, 28);
            this.buttonLater.TabIndex = 2;
            this.buttonLater.Text = "Later";
            this.buttonLater.UseVisualStyleBackColor = true;
            // 
            // Donate
            // 
            this.AcceptButton = this.buttonDonate;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.buttonLater;
            this.ClientSize = new System.Drawing.Size(438, 120);
            this.Controls.Add(this.labelText);
            this.Controls.Add(this.buttonDonate);
            this.Controls.Add(this.buttonNever);
            this.Controls.Add(this.buttonLater);
            this.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Donate";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Donate to JustType";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelText;
        private System.Windows.Forms.Button buttonDonate;
        private System.Windows.Forms.Button buttonNever;
        private System.Windows.Forms.Button buttonLater;
    }
}
