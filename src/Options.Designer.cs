namespace skeleton
{
    partial class Options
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Options));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.SkeletonUD = new System.Windows.Forms.NumericUpDown();
            this.JoinUD = new System.Windows.Forms.NumericUpDown();
            this.ArcFitUD = new System.Windows.Forms.NumericUpDown();
            this.RemoveLinesUD = new System.Windows.Forms.NumericUpDown();
            this.RunButton = new System.Windows.Forms.Button();
            this.CancelButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.SkeletonUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JoinUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArcFitUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RemoveLinesUD)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 13);
            this.label1.TabIndex = 0;
            this.label1.Tag = "t";
            this.label1.Text = "Skeleton Tolerance";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 13);
            this.label2.TabIndex = 1;
            this.label2.Tag = "t";
            this.label2.Text = "Join Tolerance";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 64);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(85, 13);
            this.label3.TabIndex = 2;
            this.label3.Tag = "t";
            this.label3.Text = "ArcFit Tolerance";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 90);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(140, 13);
            this.label4.TabIndex = 3;
            this.label4.Tag = "t";
            this.label4.Text = "Remove Lines Shorter Than";
            // 
            // SkeletonUD
            // 
            this.SkeletonUD.DecimalPlaces = 2;
            this.SkeletonUD.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.SkeletonUD.Location = new System.Drawing.Point(210, 5);
            this.SkeletonUD.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.SkeletonUD.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.SkeletonUD.Name = "SkeletonUD";
            this.SkeletonUD.Size = new System.Drawing.Size(75, 20);
            this.SkeletonUD.TabIndex = 4;
            this.SkeletonUD.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.SkeletonUD.ValueChanged += new System.EventHandler(this.SkeletonUD_ValueChanged);
            // 
            // JoinUD
            // 
            this.JoinUD.DecimalPlaces = 3;
            this.JoinUD.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.JoinUD.Location = new System.Drawing.Point(210, 31);
            this.JoinUD.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.JoinUD.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.JoinUD.Name = "JoinUD";
            this.JoinUD.Size = new System.Drawing.Size(75, 20);
            this.JoinUD.TabIndex = 5;
            this.JoinUD.Value = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.JoinUD.ValueChanged += new System.EventHandler(this.JoinUD_ValueChanged);
            // 
            // ArcFitUD
            // 
            this.ArcFitUD.DecimalPlaces = 3;
            this.ArcFitUD.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.ArcFitUD.Location = new System.Drawing.Point(210, 57);
            this.ArcFitUD.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.ArcFitUD.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.ArcFitUD.Name = "ArcFitUD";
            this.ArcFitUD.Size = new System.Drawing.Size(75, 20);
            this.ArcFitUD.TabIndex = 6;
            this.ArcFitUD.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.ArcFitUD.ValueChanged += new System.EventHandler(this.ArcFitUD_ValueChanged);
            // 
            // RemoveLinesUD
            // 
            this.RemoveLinesUD.DecimalPlaces = 2;
            this.RemoveLinesUD.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.RemoveLinesUD.Location = new System.Drawing.Point(210, 83);
            this.RemoveLinesUD.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.RemoveLinesUD.Name = "RemoveLinesUD";
            this.RemoveLinesUD.Size = new System.Drawing.Size(75, 20);
            this.RemoveLinesUD.TabIndex = 7;
            this.RemoveLinesUD.Value = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.RemoveLinesUD.ValueChanged += new System.EventHandler(this.RemoveLinesUD_ValueChanged);
            // 
            // RunButton
            // 
            this.RunButton.Location = new System.Drawing.Point(210, 122);
            this.RunButton.Name = "RunButton";
            this.RunButton.Size = new System.Drawing.Size(75, 23);
            this.RunButton.TabIndex = 8;
            this.RunButton.Tag = "t";
            this.RunButton.Text = "Run";
            this.RunButton.UseVisualStyleBackColor = true;
            this.RunButton.Click += new System.EventHandler(this.RunButton_Click);
            // 
            // CancelButton
            // 
            this.CancelButton.Location = new System.Drawing.Point(15, 122);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(75, 23);
            this.CancelButton.TabIndex = 9;
            this.CancelButton.Tag = "t";
            this.CancelButton.Text = "Cancel";
            this.CancelButton.UseVisualStyleBackColor = true;
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // Options
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(302, 157);
            this.Controls.Add(this.CancelButton);
            this.Controls.Add(this.RunButton);
            this.Controls.Add(this.RemoveLinesUD);
            this.Controls.Add(this.ArcFitUD);
            this.Controls.Add(this.JoinUD);
            this.Controls.Add(this.SkeletonUD);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Options";
            this.Text = "CamBam Skeleton";
            this.Load += new System.EventHandler(this.Options_Load);
            ((System.ComponentModel.ISupportInitialize)(this.SkeletonUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JoinUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArcFitUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RemoveLinesUD)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown SkeletonUD;
        private System.Windows.Forms.NumericUpDown JoinUD;
        private System.Windows.Forms.NumericUpDown ArcFitUD;
        private System.Windows.Forms.NumericUpDown RemoveLinesUD;
        private System.Windows.Forms.Button RunButton;
        private System.Windows.Forms.Button CancelButton;
    }
}
