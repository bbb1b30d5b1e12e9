using System;
using System.Windows.Forms;

namespace EvtaTro
{
    partial class EvtaTroForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EvtaTroForm));
            this.InstallQUATAVIODigitalIdWithSecureCodeButton = new System.Windows.Forms.Button();
            this.UpdateITRANSClaimsServiceCarrierListButton = new System.Windows.Forms.Button();
            this.OpenQUATAVIOSecureSendButton = new System.Windows.Forms.Button();
            this.OpenQUATAVIOSubscriptionsButton = new System.Windows.Forms.Button();
            this.EvtaTroContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.QUATAVIODigitalIDsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.InstallWithSecureCodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CDAITRANSClaimsServiceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.UpdateCarrierListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EvtaTroServicesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OpenQUATAVIOSubscriptionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AboutEvtaTroToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iCDManagementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.startICDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stopICDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restartICDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateICDUserCredentialsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cCDWSManagementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.startCCDWSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stopCCDWSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restartCCDWSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateCCDWSUserCredentialsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.quataVioSecureSendToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openQUATAVIOSecureSendToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.EvtaTroNotifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iCDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.startICDToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.stopICDToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.restartICDToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.updateICDUserCredentialsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.cCDWSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.startCCDWSToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.stopCCDWSToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.restartCCDWSToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.updateCCDWSUserCredentialsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.EvtaTroContextMenuStrip.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // InstallQUATAVIODigitalIdWithSecureCodeButton
            // 
            resources.ApplyResources(this.InstallQUATAVIODigitalIdWithSecureCodeButton, "InstallQUATAVIODigitalIdWithSecureCodeButton");
            this.InstallQUATAVIODigitalIdWithSecureCodeButton.Name = "InstallQUATAVIODigitalIdWithSecureCodeButton";
            this.InstallQUATAVIODigitalIdWithSecureCodeButton.UseVisualStyleBackColor = true;
            this.InstallQUATAVIODigitalIdWithSecureCodeButton.Click += new System.EventHandler(this.InstallQUATAVIODigitalIdWithSecureCodeButton_Click);
            // 
            // UpdateITRANSClaimsServiceCarrierListButton
            // 
            resources.ApplyResources(this.UpdateITRANSClaimsServiceCarrierListButton, "UpdateITRANSClaimsServiceCarrierListButton");
            this.UpdateITRANSClaimsServiceCarrierListButton.Name = "UpdateITRANSClaimsServiceCarrierListButton";
            this.UpdateITRANSClaimsServiceCarrierListButton.UseVisualStyleBackColor = true;
            this.UpdateITRANSClaimsServiceCarrierListButton.Click += new System.EventHandler(this.UpdateITRANSClaimsServiceCarrierListButton_Click);
            // 
            // OpenQUATAVIOSecureSendButton
            // 
            resources.ApplyResources(this.OpenQUATAVIOSecureSendButton, "OpenQUATAVIOSecureSendButton");
            this.OpenQUATAVIOSecureSendButton.Name = "OpenQUATAVIOSecureSendButton";
            this.OpenQUATAVIOSecureSendButton.UseVisualStyleBackColor = true;
            this.OpenQUATAVIOSecureSendButton.Click += new System.EventHandler(this.OpenQUATAVIOSecureSendButton_Click);
            // 
            // OpenQUATAVIOSubscriptionsButton
            // 
            resources.ApplyResources(this.OpenQUATAVIOSubscriptionsButton, "OpenQUATAVIOSubscriptionsButton");
            this.OpenQUATAVIOSubscriptionsButton.Name = "OpenQUATAVIOSubscriptionsButton";
            this.OpenQUATAVIOSubscriptionsButton.UseVisualStyleBackColor = true;
            this.OpenQUATAVIOSubscriptionsButton.Click += new System.EventHandler(this.OpenQUATAVIOSubscriptionsButton_Click);
            // 
            // EvtaTroContextMenuStrip
            // 
            this.EvtaTroContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.QUATAVIODigitalIDsToolStripMenuItem,
            this.CDAITRANSClaimsServiceToolStripMenuItem,
            this.EvtaTroServicesToolStripMenuItem,
            this.iCDManagementToolStripMenuItem,
            this.cCDWSManagementToolStripMenuItem,
            this.quataVioSecureSendToolStripMenuItem,
            this.exitToolStripMenuItem1});
            this.EvtaTroContextMenuStrip.Name = "EvtaTroContextMenuStrip";
            resources.ApplyResources(this.EvtaTroContextMenuStrip, "EvtaTroContextMenuStrip");
            // 
            // QUATAVIODigitalIDsToolStripMenuItem
            // 
            this.QUATAVIODigitalIDsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.InstallWithSecureCodeToolStripMenuItem});
            this.QUATAVIODigitalIDsToolStripMenuItem.Name = "QUATAVIODigitalIDsToolStripMenuItem";
            resources.ApplyResources(this.QUATAVIODigitalIDsToolStripMenuItem, "QUATAVIODigitalIDsToolStripMenuItem");
            // 
            // InstallWithSecureCodeToolStripMenuItem
            // 
            this.InstallWithSecureCodeToolStripMenuItem.Name = "InstallWithSecureCodeToolStripMenuItem";
            resources.ApplyResources(this.InstallWithSecureCodeToolStripMenuItem, "InstallWithSecureCodeToolStripMenuItem");
            this.InstallWithSecureCodeToolStripMenuItem.Click += new System.EventHandler(this.InstallWithSecureCodeToolStripMenuItem_Click);
            // 
            // CDAITRANSClaimsServiceToolStripMenuItem
            // 
            this.CDAITRANSClaimsServiceToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.UpdateCarrierListToolStripMenuItem});
            this.CDAITRANSClaimsServiceToolStripMenuItem.Name = "CDAITRANSClaimsServiceToolStripMenuItem";
            resources.ApplyResources(this.CDAITRANSClaimsServiceToolStripMenuItem, "CDAITRANSClaimsServiceToolStripMenuItem");
            // 
            // UpdateCarrierListToolStripMenuItem
            // 
            this.UpdateCarrierListToolStripMenuItem.Name = "UpdateCarrierListToolStripMenuItem";
            resources.ApplyResources(this.UpdateCarrierListToolStripMenuItem, "UpdateCarrierListToolStripMenuItem");
            this.UpdateCarrierListToolStripMenuItem.Click += new System.EventHandler(this.UpdateCarrierListToolStripMenuItem_Click);
            // 
            // EvtaTroServicesToolStripMenuItem
            // 
            this.EvtaTroServicesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.OpenQUATAVIOSubscriptionsToolStripMenuItem,
            this.AboutEvtaTroToolStripMenuItem});
            this.EvtaTroServicesToolStripMenuItem.Name = "EvtaTroServicesToolStripMenuItem";
            resources.ApplyResources(this.EvtaTroServicesToolStripMenuItem, "EvtaTroServicesToolStripMenuItem");
            // 
            // OpenQUATAVIOSubscriptionsToolStripMenuItem
            // 
            this.OpenQUATAVIOSubscriptionsToolStripMenuItem.Name = "OpenQUATAVIOSubscriptionsToolStripMenuItem";
            resources.ApplyResources(this.OpenQUATAVIOSubscriptionsToolStripMenuItem, "OpenQUATAVIOSubscriptionsToolStripMenuItem");
            this.OpenQUATAVIOSubscriptionsToolStripMenuItem.Click += new System.EventHandler(this.OpenQUATAVIOSubscriptionsToolStripMenuItem_Click);
            // 
            // AboutEvtaTroToolStripMenuItem
            // 
            this.AboutEvtaTroToolStripMenuItem.Name = "AboutEvtaTroToolStripMenuItem";
            resources.ApplyResources(this.AboutEvtaTroToolStripMenuItem, "AboutEvtaTroToolStripMenuItem");
            this.AboutEvtaTroToolStripMenuItem.Click += new System.EventHandler(this.AboutEvtaTroToolStripMenuItem_Click);
            // 
            // iCDManagementToolStripMenuItem
            // 
            this.iCDManagementToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.startICDToolStripMenuItem,
            this.stopICDToolStripMenuItem,
            this.restartICDToolStripMenuItem,
            this.updateICDUserCredentialsToolStripMenuItem});
            this.iCDManagementToolStripMenuItem.Name = "iCDManagementToolStripMenuItem";
            resources.ApplyResources(this.iCDManagementToolStripMenuItem, "iCDManagementToolStripMenuItem");
            // 
            // startICDToolStripMenuItem
            // 
            this.startICDToolStripMenuItem.Name = "startICDToolStripMenuItem";
            resources.ApplyResources(this.startICDToolStripMenuItem, "startICDToolStripMenuItem");
            this.startICDToolStripMenuItem.Click += new System.EventHandler(this.startICDToolStripMenuItem_Click);
            // 
            // stopICDToolStripMenuItem
            // 
            this.stopICDToolStripMenuItem.Name = "stopICDToolStripMenuItem";
            resources.ApplyResources(this.stopICDToolStripMenuItem, "stopICDToolStripMenuItem");
            this.stopICDToolStripMenuItem.Click += new System.EventHandler(this.stopICDToolStripMenuItem_Click);
            // 
            // restartICDToolStripMenuItem
            // 
            this.restartICDToolStripMenuItem.Name = "restartICDToolStripMenuItem";
            resources.ApplyResources(this.restartICDToolStripMenuItem, "restartICDToolStripMenuItem");
            this.restartICDToolStripMenuItem.Click += new System.EventHandler(this.restartICDToolStripMenuItem_Click);
            // 
            // updateICDUserCredentialsToolStripMenuItem
            // 
            this.updateICDUserCredentialsToolStripMenuItem.Name = "updateICDUserCredentialsToolStripMenuItem";
            resources.ApplyResources(this.updateICDUserCredentialsToolStripMenuItem, "updateICDUserCredentialsToolStripMenuItem");
            this.updateICDUserCredentialsToolStripMenuItem.Click += new System.EventHandler(this.updateICDUserCredentialsToolStripMenuItem_Click);
            // 
            // cCDWSManagementToolStripMenuItem
            // 
            this.cCDWSManagementToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.startCCDWSToolStripMenuItem,
            this.stopCCDWSToolStripMenuItem,
            this.restartCCDWSToolStripMenuItem,
            this.updateCCDWSUserCredentialsToolStripMenuItem});
            this.cCDWSManagementToolStripMenuItem.Name = "cCDWSManagementToolStripMenuItem";
            resources.ApplyResources(this.cCDWSManagementToolStripMenuItem, "cCDWSManagementToolStripMenuItem");
            // 
            // startCCDWSToolStripMenuItem
            // 
            this.startCCDWSToolStripMenuItem.Name = "startCCDWSToolStripMenuItem";
            resources.ApplyResources(this.startCCDWSToolStripMenuItem, "startCCDWSToolStripMenuItem");
            this.startCCDWSToolStripMenuItem.Click += new System.EventHandler(this.startCCDWSToolStripMenuItem_Click);
            // 
            // stopCCDWSToolStripMenuItem
            // 
            this.stopCCDWSToolStripMenuItem.Name = "stopCCDWSToolStripMenuItem";
            resources.ApplyResources(this.stopCCDWSToolStripMenuItem, "stopCCDWSToolStripMenuItem");
            this.stopCCDWSToolStripMenuItem.Click += new System.EventHandler(this.stopCCDWSToolStripMenuItem_Click);
            // 
            // restartCCDWSToolStripMenuItem
            // 
            this.restartCCDWSToolStripMenuItem.Name = "restartCCDWSToolStripMenuItem";
            resources.ApplyResources(this.restartCCDWSToolStripMenuItem, "restartCCDWSToolStripMenuItem");
            this.restartCCDWSToolStripMenuItem.Click += new System.EventHandler(this.restartCCDWSToolStripMenuItem_Click);
            // 
            // updateCCDWSUserCredentialsToolStripMenuItem
            // 
            this.updateCCDWSUserCredentialsToolStripMenuItem.Name = "updateCCDWSUserCredentialsToolStripMenuItem";
            resources.ApplyResources(this.updateCCDWSUserCredentialsToolStripMenuItem, "updateCCDWSUserCredentialsToolStripMenuItem");
            this.updateCCDWSUserCredentialsToolStripMenuItem.Click += new System.EventHandler(this.updateCCDWSUserCredentialsToolStripMenuItem_Click);
            // 
            // quataVioSecureSendToolStripMenuItem
            // 
            this.quataVioSecureSendToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openQUATAVIOSecureSendToolStripMenuItem});
            this.quataVioSecureSendToolStripMenuItem.Name = "quataVioSecureSendToolStripMenuItem";
            resources.ApplyResources(this.quataVioSecureSendToolStripMenuItem, "quataVioSecureSendToolStripMenuItem");
            // 
            // openQUATAVIOSecureSendToolStripMenuItem
            // 
            this.openQUATAVIOSecureSendToolStripMenuItem.Name = "openQUATAVIOSecureSendToolStripMenuItem";
            resources.ApplyResources(this.openQUATAVIOSecureSendToolStripMenuItem, "openQUATAVIOSecureSendToolStripMenuItem");
            this.openQUATAVIOSecureSendToolStripMenuItem.Click += new System.EventHandler(this.openQUATAVIOSecureSendToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem1
            // 
            this.exitToolStripMenuItem1.Name = "exitToolStripMenuItem1";
            resources.ApplyResources(this.exitToolStripMenuItem1, "exitToolStripMenuItem1");
            this.exitToolStripMenuItem1.Click += new System.EventHandler(this.exitToolStripMenuItem1_Click);
            // 
            // EvtaTroNotifyIcon
            // 
            this.EvtaTroNotifyIcon.ContextMenuStrip = this.EvtaTroContextMenuStrip;
            resources.ApplyResources(this.EvtaTroNotifyIcon, "EvtaTroNotifyIcon");
            this.EvtaTroNotifyIcon.DoubleClick += new System.EventHandler(this.EvtaTroNotifyIcon_DoubleClick);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.iCDToolStripMenuItem,
            this.cCDWSToolStripMenuItem,
            this.aboutToolStripMenuItem});
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Name = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            resources.ApplyResources(this.fileToolStripMenuItem, "fileToolStripMenuItem");
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            resources.ApplyResources(this.exitToolStripMenuItem, "exitToolStripMenuItem");
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // iCDToolStripMenuItem
            // 
            this.iCDToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.startICDToolStripMenuItem1,
            this.stopICDToolStripMenuItem1,
            this.restartICDToolStripMenuItem1,
            this.updateICDUserCredentialsToolStripMenuItem1});
            this.iCDToolStripMenuItem.Name = "iCDToolStripMenuItem";
            resources.ApplyResources(this.iCDToolStripMenuItem, "iCDToolStripMenuItem");
            // 
            // startICDToolStripMenuItem1
            // 
            this.startICDToolStripMenuItem1.Name = "startICDToolStripMenuItem1";
            resources.ApplyResources(this.startICDToolStripMenuItem1, "startICDToolStripMenuItem1");
            this.startICDToolStripMenuItem1.Click += new System.EventHandler(this.startICDToolStripMenuItem1_Click);
            // 
            // stopICDToolStripMenuItem1
            // 
            this.stopICDToolStripMenuItem1.Name = "stopICDToolStripMenuItem1";
            resources.ApplyResources(this.stopICDToolStripMenuItem1, "stopICDToolStripMenuItem1");
            this.stopICDToolStripMenuItem1.Click += new System.EventHandler(this.stopICDToolStripMenuItem1_Click);
            // 
            // restartICDToolStripMenuItem1
            // 
            this.restartICDToolStripMenuItem1.Name = "restartICDToolStripMenuItem1";
            resources.ApplyResources(this.restartICDToolStripMenuItem1, "restartICDToolStripMenuItem1");
            this.restartICDToolStripMenuItem1.Click += new System.EventHandler(this.restartICDToolStripMenuItem1_Click);
            // 
            // updateICDUserCredentialsToolStripMenuItem1
            // 
            this.updateICDUserCredentialsToolStripMenuItem1.Name = "updateICDUserCredentialsToolStripMenuItem1";
            resources.ApplyResources(this.updateICDUserCredentialsToolStripMenuItem1, "updateICDUserCredentialsToolStripMenuItem1");
            this.updateICDUserCredentialsToolStripMenuItem1.Click += new System.EventHandler(this.updateICDUserCredentialsToolStripMenuItem1_Click);
            // 
            // cCDWSToolStripMenuItem
            // 
            this.cCDWSToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.startCCDWSToolStripMenuItem1,
            this.stopCCDWSToolStripMenuItem1,
            this.restartCCDWSToolStripMenuItem1,
            this.updateCCDWSUserCredentialsToolStripMenuItem1});
            this.cCDWSToolStripMenuItem.Name = "cCDWSToolStripMenuItem";
            resources.ApplyResources(this.cCDWSToolStripMenuItem, "cCDWSToolStripMenuItem");
            // 
            // startCCDWSToolStripMenuItem1
            // 
            this.startCCDWSToolStripMenuItem1.Name = "startCCDWSToolStripMenuItem1";
            resources.ApplyResources(this.startCCDWSToolStripMenuItem1, "startCCDWSToolStripMenuItem1");
            this.startCCDWSToolStripMenuItem1.Click += new System.EventHandler(this.startCCDWSToolStripMenuItem1_Click);
            // 
            // stopCCDWSToolStripMenuItem1
            // 
            this.stopCCDWSToolStripMenuItem1.Name = "stopCCDWSToolStripMenuItem1";
            resources.ApplyResources(this.stopCCDWSToolStripMenuItem1, "stopCCDWSToolStripMenuItem1");
            this.stopCCDWSToolStripMenuItem1.Click += new System.EventHandler(this.stopCCDWSToolStripMenuItem1_Click);
            // 
            // restartCCDWSToolStripMenuItem1
            // 
            this.restartCCDWSToolStripMenuItem1.Name = "restartCCDWSToolStripMenuItem1";
            resources.ApplyResources(this.restartCCDWSToolStripMenuItem1, "restartCCDWSToolStripMenuItem1");
            this.restartCCDWSToolStripMenuItem1.Click += new System.EventHandler(this.restartCCDWSToolStripMenuItem1_Click);
            // 
            // updateCCDWSUserCredentialsToolStripMenuItem1
            // 
            this.updateCCDWSUserCredentialsToolStripMenuItem1.Name = "updateCCDWSUserCredentialsToolStripMenuItem1";
            resources.ApplyResources(this.updateCCDWSUserCredentialsToolStripMenuItem1, "updateCCDWSUserCredentialsToolStripMenuItem1");
            this.updateCCDWSUserCredentialsToolStripMenuItem1.Click += new System.EventHandler(this.updateCCDWSUserCredentialsToolStripMenuItem1_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem1});
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            resources.ApplyResources(this.aboutToolStripMenuItem, "aboutToolStripMenuItem");
            // 
            // aboutToolStripMenuItem1
            // 
            this.aboutToolStripMenuItem1.Name = "aboutToolStripMenuItem1";
            resources.ApplyResources(this.aboutToolStripMenuItem1, "aboutToolStripMenuItem1");
            this.aboutToolStripMenuItem1.Click += new System.EventHandler(this.aboutToolStripMenuItem1_Click);
            // 
            // EvtaTroForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.OpenQUATAVIOSubscriptionsButton);
            this.Controls.Add(this.OpenQUATAVIOSecureSendButton);
            this.Controls.Add(this.UpdateITRANSClaimsServiceCarrierListButton);
            this.Controls.Add(this.InstallQUATAVIODigitalIdWithSecureCodeButton);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "EvtaTroForm";
            this.Load += new System.EventHandler(this.EvtaTroForm_Load);
            this.SizeChanged += new System.EventHandler(this.EvtaTroForm_SizeChanged);
            this.EvtaTroContextMenuStrip.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Button InstallQUATAVIODigitalIdWithSecureCodeButton;
        private System.Windows.Forms.Button UpdateITRANSClaimsServiceCarrierListButton;
        private System.Windows.Forms.Button OpenQUATAVIOSecureSendButton;
        private System.Windows.Forms.Button OpenQUATAVIOSubscriptionsButton;
        private System.Windows.Forms.ContextMenuStrip EvtaTroContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem QUATAVIODigitalIDsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem InstallWithSecureCodeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CDAITRANSClaimsServiceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem UpdateCarrierListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem EvtaTroServicesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem OpenQUATAVIOSubscriptionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AboutEvtaTroToolStripMenuItem;
        private System.Windows.Forms.NotifyIcon EvtaTroNotifyIcon;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem iCDManagementToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem startICDToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stopICDToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem restartICDToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cCDWSManagementToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem startCCDWSToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stopCCDWSToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem restartCCDWSToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem updateICDUserCredentialsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem updateCCDWSUserCredentialsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem iCDToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem startICDToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem stopICDToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem restartICDToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem updateICDUserCredentialsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem cCDWSToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem startCCDWSToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem stopCCDWSToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem restartCCDWSToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem updateCCDWSUserCredentialsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem quataVioSecureSendToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openQUATAVIOSecureSendToolStripMenuItem;
    }
}
