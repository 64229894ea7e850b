using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;

namespace MySilverlightProject2
{
    /// <summary>
    /// Fields stay null until Page_Loaded runs, so handlers must not fire before the page has
    /// loaded.
    /// </summary>
    public class Page : Canvas
    {
        /// <summary>
        /// Set by InitializeComponent; null if the XAML has no element of that name and type.
        /// </summary>
        private Image SlideImage;
        private TextBlock Previous;
        private TextBlock Next;
        private TextBlock Title;

        // File names of the images shown in the slideshow
        private string[] _images = new string[]
        {
            "Autumn Leaves.jpg",
            "Creek.jpg",
            "Desert Landscape.jpg",
            "Dock.jpg",
            "Forest Flowers.jpg",
            "Forest.jpg",
        };

        // Index for the currently displayed image
        private int _selectedIndex = 0;

        public Page()
        {
        }

        // Handler for Page loaded event
        public void Page_Loaded(object o, EventArgs e)
        {
            // Initialize the component and set the initial image URI
            InitializeComponent();
            // Runs after InitializeComponent because SetUri uses SlideImage, which is null until
            // FindName has assigned it. Index 0 gives "images/Autumn Leaves.jpg" on load.
            SetUri();
        }

        // Mouse left button click on Previous TextBlock
        private void Previous_MouseLeftButtonDown(object sender, MouseEventArgs e)
        {
            // Move to the previous image if possible
            if (_selectedIndex - 1 >= 0)
            {
                // Never goes below 0, so clicking Previous on the first image leaves it shown.
                _selectedIndex--;
            }

            // Update the image source
            SetUri();
        }

        // Mouse left button click on Next TextBlock
        private void Next_MouseLeftButtonDown(object sender, MouseEventArgs e)
        {
            // Move to the next image if possible
            if (_selectedIndex + 1 < _images.GetLength(0))
            {
                // Stops at the last index, 5 for six names, so clicking Next on the last image
                // leaves it shown.
                _selectedIndex++;
            }

            // Update the image source
            SetUri();
        }

        // Method to set the image source URI based on the selected index
        private void SetUri()
        {
            // Construct the relative URI for the image
            Uri uri = new Uri("images/" + _images[_selectedIndex], UriKind.Relative);

            // Set the image source
            SlideImage.Source = uri;
        }

        // Assign the named objects in XAML to their code representations
        private void InitializeComponent()
        {
            SlideImage = this.FindName("SlideImage") as Image;
            Previous = this.FindName("Previous") as TextBlock;
            Next = this.FindName("Next") as TextBlock;
            Title = this.FindName("Title") as TextBlock;
        }
    }
}
