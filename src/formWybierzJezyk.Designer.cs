namespace VelneNor
{
    partial class formWybierzJezyk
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formWybierzJezyk));
            this.picPL = new System.Windows.Forms.PictureBox();
            this.picEN = new System.Windows.Forms.PictureBox();
            this.picIT = new System.Windows.Forms.PictureBox();
            this.btPolski = new System.Windows.Forms.Button();
            this.btAngielski = new System.Windows.Forms.Button();
            this.btWloski = new System.Windows.Forms.Button();
            this.btFrancuski = new System.Windows.Forms.Button();
            this.picFra = new System.Windows.Forms.PictureBox();
            this.picEsp = new System.Windows.Forms.PictureBox();
            this.btHiszpanski = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btCzeski = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.picPL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picIT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEsp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // picPL
            // 
            this.picPL.Enabled = false;
            this.picPL.Image = ((System.Drawing.Image)(resources.GetObject("picPL.Image")));
            this.picPL.Location = new System.Drawing.Point(421, 189);
            this.picPL.Name = "picPL";
            this.picPL.Size = new System.Drawing.Size(151, 94);
            this.picPL.TabIndex = 0;
            this.picPL.TabStop = false;
            this.picPL.Click += new System.EventHandler(this.btPolski_Click);
            // 
            // picEN
            // 
            this.picEN.Image = ((System.Drawing.Image)(resources.GetObject("picEN.Image")));
            this.picEN.Location = new System.Drawing.Point(222, 23);
            this.picEN.Name = "picEN";
            this.picEN.Size = new System.Drawing.Size(152, 94);
            this.picEN.TabIndex = 1;
            this.picEN.TabStop = false;
            this.picEN.Click += new System.EventHandler(this.btAngielski_Click);
            // 
            // picIT
            // 
            this.picIT.Image = ((System.Drawing.Image)(resources.GetObject("picIT.Image")));
            this.picIT.Location = new System.Drawing.Point(25, 23);
            this.picIT.Name = "picIT";
            this.picIT.Size = new System.Drawing.Size(153, 94);
            this.picIT.TabIndex = 2;
            this.picIT.TabStop = false;
            this.picIT.Click += new System.EventHandler(this.btWloski_Click);
            // 
            // btPolski
            // 
            this.btPolski.Enabled = false;
            this.btPolski.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btPolski.Location = new System.Drawing.Point(421, 289);
            this.btPolski.Name = "btPolski";
            this.btPolski.Size = new System.Drawing.Size(151, 25);
            this.btPolski.TabIndex = 3;
            this.btPolski.Text = "Wybierz POLSKI";
            this.btPolski.UseVisualStyleBackColor = true;
            this.btPolski.Click += new System.EventHandler(this.btPolski_Click);
            // 
            // btAngielski
            // 
            this.btAngielski.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAngielski.Location = new System.Drawing.Point(222, 123);
            this.btAngielski.Name = "btAngielski";
            this.btAngielski.Size = new System.Drawing.Size(151, 25);
            this.btAngielski.TabIndex = 4;
            this.btAngielski.Text = "Select ENGLISH";
            this.btAngielski.UseVisualStyleBackColor = true;
            this.btAngielski.Click += new System.EventHandler(this.btAngielski_Click);
            // 
            // btWloski
            // 
            this.btWloski.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btWloski.Location = new System.Drawing.Point(18, 123);
            this.btWloski.Name = "btWloski";
            this.btWloski.Size = new System.Drawing.Size(165, 25);
            this.btWloski.TabIndex = 5;
            this.btWloski.Text = "Selezionare ITALIANO";
            this.btWloski.UseVisualStyleBackColor = true;
            this.btWloski.Click += new System.EventHandler(this.btWloski_Click);
            // 
            // btFrancuski
            // 
            this.btFrancuski.Enabled = false;
            this.btFrancuski.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btFrancuski.Location = new System.Drawing.Point(412, 123);
            this.btFrancuski.Name = "btFrancuski";
            this.btFrancuski.Size = new System.Drawing.Size(173, 25);
            this.btFrancuski.TabIndex = 6;
            this.btFrancuski.Text = "Sélectionnez FRANÇAIS";
            this.btFrancuski.UseVisualStyleBackColor = true;
            this.btFrancuski.Click += new System.EventHandler(this.btFrancuski_Click);
            // 
            // picFra
            // 
            this.picFra.Enabled = false;
            this.picFra.Image = ((System.Drawing.Image)(resources.GetObject("picFra.Image")));
            this.picFra.Location = new System.Drawing.Point(421, 23);
            this.picFra.Name = "picFra";
            this.picFra.Size = new System.Drawing.Size(153, 94);
            this.picFra.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picFra.TabIndex = 7;
            this.picFra.TabStop = false;
            this.picFra.Click += new System.EventHandler(this.btFrancuski_Click);
            // 
            // picEsp
            // 
            this.picEsp.Enabled = false;
            this.picEsp.Image = ((System.Drawing.Image)(resources.GetObject("picEsp.Image")));
            this.picEsp.Location = new System.Drawing.Point(222, 189);
            this.picEsp.Name = "picEsp";
            this.picEsp.Size = new System.Drawing.Size(153, 94);
            this.picEsp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picEsp.TabIndex = 9;
            this.picEsp.TabStop = false;
            this.picEsp.Click += new System.EventHandler(this.btHiszpanski_Click);
            // 
            // btHiszpanski
            // 
            this.btHiszpanski.Enabled = false;
            this.btHiszpanski.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btHiszpanski.Location = new System.Drawing.Point(213, 289);
            this.btHiszpanski.Name = "btHiszpanski";
            this.btHiszpanski.Size = new System.Drawing.Size(173, 25);
            this.btHiszpanski.TabIndex = 8;
            this.btHiszpanski.Text = "Seleccione ESPAÑOL";
            this.btHiszpanski.UseVisualStyleBackColor = true;
            this.btHiszpanski.Click += new System.EventHandler(this.btHiszpanski_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Enabled = false;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(25, 189);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(153, 94);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 11;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.btCzeski_Click);
            // 
            // btCzeski
            // 
            this.btCzeski.Enabled = false;
            this.btCzeski.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btCzeski.Location = new System.Drawing.Point(16, 289);
            this.btCzeski.Name = "btCzeski";
            this.btCzeski.Size = new System.Drawing.Size(173, 25);
            this.btCzeski.TabIndex = 10;
            this.btCzeski.Text = "Vyberte ČESKÉ";
            this.btCzeski.UseVisualStyleBackColor = true;
            this.btCzeski.Click += new System.EventHandler(this.btCzeski_Click);
            // 
            // formWybierzJezyk
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(607, 340);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btCzeski);
            this.Controls.Add(this.picEsp);
            this.Controls.Add(this.btHiszpanski);
            this.Controls.Add(this.picFra);
            this.Controls.Add(this.btFrancuski);
            this.Controls.Add(this.btWloski);
            this.Controls.Add(this.btAngielski);
            this.Controls.Add(this.btPolski);
            this.Controls.Add(this.picIT);
            this.Controls.Add(this.picEN);
            this.Controls.Add(this.picPL);
            this.Name = "formWybierzJezyk";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LANGUAGE / JĘZYK / LINGUA";
            ((System.ComponentModel.ISupportInitialize)(this.picPL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picIT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEsp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox picPL;
        private System.Windows.Forms.PictureBox picEN;
        private System.Windows.Forms.PictureBox picIT;
        private System.Windows.Forms.Button btPolski;
        private System.Windows.Forms.Button btAngielski;
        private System.Windows.Forms.Button btWloski;
        private System.Windows.Forms.Button btFrancuski;
        private System.Windows.Forms.PictureBox picFra;
        private System.Windows.Forms.PictureBox picEsp;
        private System.Windows.Forms.Button btHiszpanski;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btCzeski;
    }
}
