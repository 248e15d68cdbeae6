namespace BRITEZA.DBY.AddIns
{
    partial class ZJFlow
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


        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.wordInfo1 = new BRITEZA.DBY.AddIns.WordInfo();
            this.pieGragh1 = new BRITEZA.DBY.AddIns.PieGragh();
            this.zxGragh1 = new BRITEZA.DBY.AddIns.ZXGragh();
            this.wordDetail1 = new BRITEZA.DBY.AddIns.WordDetail();
            this.SuspendLayout();
            // 
            // wordInfo1
            // 
            this.wordInfo1.Location = new System.Drawing.Point(0, 0);
            this.wordInfo1.Name = "wordInfo1";
            this.wordInfo1.Size = new System.Drawing.Size(250, 200);
            this.wordInfo1.TabIndex = 0;
            // 
            // pieGragh1
            // 
            this.pieGragh1.Location = new System.Drawing.Point(0, 200);
            this.pieGragh1.Name = "pieGragh1";
            this.pieGragh1.Size = new System.Drawing.Size(250, 238);
            this.pieGragh1.TabIndex = 1;
            // 
            // zxGragh1
            // 
            this.zxGragh1.Location = new System.Drawing.Point(0, 438);
            this.zxGragh1.Name = "zxGragh1";
            this.zxGragh1.Size = new System.Drawing.Size(250, 200);
            this.zxGragh1.TabIndex = 2;
            // 
            // wordDetail1
            // 
            this.wordDetail1.Location = new System.Drawing.Point(0, 638);
            this.wordDetail1.Name = "wordDetail1";
            this.wordDetail1.Size = new System.Drawing.Size(250, 180);
            this.wordDetail1.TabIndex = 3;
            // 
            // ZJFlow
            // 
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.wordInfo1);
            this.Controls.Add(this.pieGragh1);
            this.Controls.Add(this.zxGragh1);
            this.Controls.Add(this.wordDetail1);
            this.Name = "ZJFlow";
            this.Size = new System.Drawing.Size(250, 818);
            this.ResumeLayout(false);

        }

        #endregion

        private BRITEZA.DBY.AddIns.WordInfo wordInfo1;
        private BRITEZA.DBY.AddIns.PieGragh pieGragh1;
        private BRITEZA.DBY.AddIns.ZXGragh zxGragh1;
        private BRITEZA.DBY.AddIns.WordDetail wordDetail1;
    }
}
