/*
 * Defines a form derived from BaseForm that holds a WebBrowser control and builds its controls in
 * the constructor through InitializeComponent.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using GEst.UI;

namespace BrowserForms
{
    public partial class BrowserForm : BaseForm
    {
        String initValue;
        private IContainer components;
        private WebBrowser webBrowser;

        public BrowserForm()
        {
            InitializeComponent();
        }
    }
}
