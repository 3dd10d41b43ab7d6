// The view of Page, written as the code a Silverlight build generates from Page.xaml.
using System.Windows.Controls;

namespace slChinaMapWeb
{
    public partial class Page
    {
        internal Grid LayoutRoot;
        internal Canvas chinaMap;
        internal Button btnline;

        public void InitializeComponent()
        {
            this.LayoutRoot = new Grid();
            this.chinaMap = new Canvas();
            this.btnline = new Button() { Content = "路径图" };
            this.btnline.Click += this.btnline_Click;
            this.LayoutRoot.Children.Add(this.chinaMap);
            this.LayoutRoot.Children.Add(this.btnline);
            this.Content = this.LayoutRoot;
        }
    }
}
