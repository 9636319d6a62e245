namespace APIchecker
{
   partial class SkillSetEntry
   {
      /// <summary> 
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      /// <summary> 
      /// Clean up any resources being used.
      /// </summary>
      /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
      protected override void Dispose( bool disposing )
      {
         if( disposing && (components != null) )
         {
            components.Dispose( );
         }
         base.Dispose( disposing );
      }

      #region Component Designer generated code

      /// <summary> 
      /// Required method for Designer support - do not modify 
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent( )
      {
         this.labelName = new System.Windows.Forms.Label();
         this.textName = new System.Windows.Forms.TextBox();
         this.skillTree = new APIchecker.SkillTree();
         this.SuspendLayout();
         // 
         // labelName
         // 
         this.labelName.AutoSize = true;
         this.labelName.Location = new System.Drawing.Point(3, 6);
         this.labelName.Name = "labelName";
         this.labelName.Size = new System.Drawing.Size(35, 13);
         this.labelName.TabIndex = 0;
         this.labelName.Text = "Name";
         // 
         // textName
         // 
         this.textName.Location = new System.Drawing.Point(113, 3);
         this.textName.Name = "textName";
         this.textName.Size = new System.Drawing.Size(146, 20);
         this.textName.TabIndex = 1;
         // 
         // skillTree
         // 
         this.skillTree.AutoScroll = true;
         this.skillTree.Location = new System.Drawing.Point(3, 29);
         this.skillTree.Name = "skillTree";
         this.skillTree.Size = new System.Drawing.Size(350, 509);
         this.skillTree.TabIndex = 2;
         // 
         // SkillSetEntry
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add(this.skillTree);
         this.Controls.Add(this.textName);
         this.Controls.Add(this.labelName);
         this.Name = "SkillSetEntry";
         this.Size = new System.Drawing.Size(358, 541);
         this.ResumeLayout(false);
         this.PerformLayout();

      }

      #endregion

      private System.Windows.Forms.Label labelName;
      private System.Windows.Forms.TextBox textName;
      SkillTree skillTree;
   }
}
