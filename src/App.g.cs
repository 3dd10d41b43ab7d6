// The view of App, written as the code a Silverlight build generates from App.xaml.
namespace slChinaMapWeb
{
    public partial class App
    {
        public void InitializeComponent()
        {
            // App's view declares nothing, so there is nothing to build.
        }
    }
}
