namespace Preference
{
    partial class frmStatistics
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
            this.lbl_Name = new System.Windows.Forms.Label();
            this.lbl_Time = new System.Windows.Forms.Label();
            this.list_Statistics = new System.Windows.Forms.ListView();
            this.column_Figure = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.column_PC = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.column_Player = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.column_HY = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.SuspendLayout();
            // 
            // lbl_Name
            // 
            this.lbl_Name.AutoSize = true;
            this.lbl_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lbl_Name.Location = new System.Drawing.Point(12, 9);
            this.lbl_Name.Name = "lbl_Name";
            this.lbl_Name.Size = new System.Drawing.Size(45, 16);
            this.lbl_Name.TabIndex = 0;
            this.lbl_Name.Text = "Name:";
            // 
            // lbl_Time
            // 
            this.lbl_Time.AutoSize = true;
            this.lbl_Time.Location = new System.Drawing.Point(12, 36);
            this.lbl_Time.Name = "lbl_Time";
            this.lbl_Time.Size = new System.Drawing.Size(33, 13);
            this.lbl_Time.TabIndex = 1;
            this.lbl_Time.Text = "Time:";
            // 
            // list_Statistics
            // 
            this.list_Statistics.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.column_Figure,
            this.column_PC,
            this.column_Player,
            this.column_HY});
            this.list_Statistics.FullRowSelect = true;
            this.list_Statistics.GridLines = true;
            this.list_Statistics.Location = new System.Drawing.Point(12, 60);
            this.list_Statistics.Name = "list_Statistics";
            this.list_Statistics.Size = new System.Drawing.Size(360, 140);
            this.list_Statistics.TabIndex = 2;
            this.list_Statistics.UseCompatibleStateImageBehavior = false;
            this.list_Statistics.View = System.Windows.Forms.View.Details;
            // 
            // column_Figure
            // 
            this.column_Figure.Text = "";
            this.column_Figure.Width = 130;
            // 
            // column_PC
            // 
            this.column_PC.Text = "PC1";
            this.column_PC.Width = 70;
            // 
            // column_Player
            // 
            this.column_Player.Text = "Player";
            this.column_Player.Width = 80;
            // 
            // column_HY
            // 
            this.column_HY.Text = "PC2";
            this.column_HY.Width = 70;
            // 
            // frmStatistics
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 212);
            this.Controls.Add(this.list_Statistics);
            this.Controls.Add(this.lbl_Time);
            this.Controls.Add(this.lbl_Name);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmStatistics";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Statistics";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_Name;
        private System.Windows.Forms.Label lbl_Time;
        private System.Windows.Forms.ListView list_Statistics;
        private System.Windows.Forms.ColumnHeader column_Figure;
        private System.Windows.Forms.ColumnHeader column_PC;
        private System.Windows.Forms.ColumnHeader column_Player;
        private System.Windows.Forms.ColumnHeader column_HY;
    }
}
