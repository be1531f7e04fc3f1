namespace BrideMex
{
    partial class SplashScreen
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
            this.btnActivateProduct = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnActivateProduct
            // 
            this.btnActivateProduct.Location = new System.Drawing.Point(211, 326);
            this.btnActivateProduct.Name = "btnActivateProduct";
            this.btnActivateProduct.Size = new System.Drawing.Size(126, 53);
            this.btnActivateProduct.TabIndex = 0;
            this.btnActivateProduct.Text = "Activate Product";
            this.btnActivateProduct.UseVisualStyleBackColor = true;
            this.btnActivateProduct.Click += new System.EventHandler(this.btnActivateProduct_Click);
            // 
            // SplashScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.btnActivateProduct);
            this.Name = "SplashScreen";
            this.Text = "SplashScreen";
            this.Load += new System.EventHandler(this.SplashScreen_Load);
            this.ResumeLayout(false);

        }

        #endregion


    }
}
