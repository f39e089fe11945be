/*
 * Drives a six-box one-time code entry page. Each box accepts digits only, typing a digit moves
 * focus forward, and Backspace in an empty box steps back. A six-character clipboard paste fills
 * all boxes at once. Every text change rechecks whether all six boxes hold one character, which
 * enables or disables the enter button, and Enter in that state runs the view model's verify
 * command.
 */
using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Miranda2.Helpers;
using Miranda2.ViewModels.LoginViewModels;
using System;
using System.Linq;
using Windows.ApplicationModel.DataTransfer;
using Windows.System;

namespace Miranda2.Views.LoginViews {
    public sealed partial class SetOneTimeCodeView : Page {
        public SetOneTimeCodeViewModel ViewModel { get; }
        private ScaleAnimationHelper ScaleAnimationHelper { get; }

        public SetOneTimeCodeView() {
            this.InitializeComponent();
            ViewModel = App.GetService<SetOneTimeCodeViewModel>();
            this.ScaleAnimationHelper = new ScaleAnimationHelper();
        }

        /// <summary>
        /// Enter is ignored until all six boxes are filled, so the keyboard never runs the verify
        /// command on a partial code.
        /// </summary>
        void PreviewKeyDown(object sender, KeyRoutedEventArgs e) {
            if (e.Key == VirtualKey.Enter && IsCodeComplete()) {
                ViewModel.VerifyCodeCommand.Execute(null);
            }
        }

        /// <summary>
        /// True only when every box holds exactly one character; an empty box or a longer value
        /// makes it false.
        /// </summary>
        private bool IsCodeComplete() {
            return txtBox1.Text.Length == 1 &&
            txtBox2.Text.Length == 1 &&
            txtBox3.Text.Length == 1 &&
            txtBox4.Text.Length == 1 &&
            txtBox5.Text.Length == 1 &&
            txtBox6.Text.Length == 1;

        }




        /// <summary>
        /// Hover grows the element to 105%; PointerExited returns it to 100%.
        /// </summary>
        private void element_PointerEntered(object sender, PointerRoutedEventArgs e) {
            this.ScaleAnimationHelper.StartScaleAnimation(sender, 1.05f);
        }

        private void element_PointerExited(object sender, PointerRoutedEventArgs e) {
            this.ScaleAnimationHelper.StartScaleAnimation(sender, 1f);

        }
        /// <summary>
        /// Focus moves on only when the box reaches exactly one character, so clearing a box leaves
        /// focus in place. The button state is refreshed on every change, deletions included.
        /// </summary>
        private void TextBox_TextChanged(object sender, TextChangedEventArgs e) {
            if (sender is TextBox textBox && textBox.Text.Length == 1) {
                FocusNextTextBox(textBox);
            }
            this.EnterCodeButton.IsEnabled = IsCodeComplete();
        }
        /// <summary>
        /// Selecting the next box's text lets the following keystroke replace a digit already
        /// there. The last box (index 5) has no successor, so focus stays on it.
        /// </summary>
        private void FocusNextTextBox(TextBox currentTextBox) {
            var textBoxes = new[] { txtBox1, txtBox2, txtBox3, txtBox4, txtBox5, txtBox6 };
            var currentIndex = Array.IndexOf(textBoxes, currentTextBox);
            if (currentIndex >= 0 && currentIndex < textBoxes.Length - 1) {
                var nextTextBox = textBoxes[currentIndex + 1];
                nextTextBox.Focus(FocusState.Programmatic);
                nextTextBox.SelectAll();
            }
        }
        /// <summary>
        /// Index 0 has no predecessor, and a box not in the list gives -1, so neither moves focus.
        /// </summary>
        private void FocusPreviousTextBox(TextBox currentTextBox) {
            var textBoxes = new[] { txtBox1, txtBox2, txtBox3, txtBox4, txtBox5, txtBox6 };
            var currentIndex = Array.IndexOf(textBoxes, currentTextBox);
            if (currentIndex > 0) {
                var previousTextBox = textBoxes[currentIndex - 1];
                previousTextBox.Focus(FocusState.Programmatic);
                previousTextBox.SelectAll();
            }
        }

        /// <summary>
        /// Only a Backspace in an already empty box steps back; a Backspace that deletes a digit is
        /// left to the box itself.
        /// </summary>
        private void TextBox_KeyDown(object sender, KeyRoutedEventArgs e) {
            var textBox = sender as TextBox;
            if (e.Key == Windows.System.VirtualKey.Back && string.IsNullOrEmpty(textBox.Text)) {
                FocusPreviousTextBox(textBox);
            }

        }

        /// <summary>
        /// Handles the paste accelerator. Clipboard text of exactly six characters is spread one
        /// character per box, always starting from the first box whichever box had focus. Text of
        /// any other length leaves the event unhandled.
        /// </summary>
        private async void KeyboardAccelerator_Invoked(KeyboardAccelerator sender, KeyboardAcceleratorInvokedEventArgs args) {
            var textBox = args.Element as TextBox;

            if (textBox != null) {
                // Access the clipboard
                var dataPackageView = Clipboard.GetContent();
                if (dataPackageView.Contains(StandardDataFormats.Text)) {
                    var text = await dataPackageView.GetTextAsync();

                    if (text.Length == 6)
                    {
                        this.DispatcherQueue.TryEnqueue(() =>
                        {
                            // Set the text for each individual text box
                            int length = int.Parse(textBox.Name.Substring(6));

                            // Each assignment raises BeforeTextChanging and TextChanged for that
                            // box, so non-digit characters are rejected box by box and focus moves
                            // forward as each box fills.
                            for (int i = 0; i < text.Length; i++)
                            {
                                var txtBox = FindName("txtBox" + (i + 1)) as TextBox;

                                txtBox.Text = text[i].ToString();
                            }
                        });
                        // Set only for six-character text, and set before the queued fill actually
                        // runs on the dispatcher.
                        args.Handled = true;
                    }

                }
            }


        }

        /// <summary>
        /// Rejects any edit whose resulting text contains a non-digit; for example, "4a" is
        /// cancelled. An empty result passes, because All is true when there are no characters, so
        /// deletions are allowed.
        /// </summary>
        private void TextBox_BeforeTextChanging(TextBox sender, TextBoxBeforeTextChangingEventArgs args) {
            // Check for invalid characters (including dot)
            args.Cancel = !args.NewText.All(char.IsDigit);

        }

        /// <summary>
        /// Puts the cursor in the first box when the page appears and sets the initial button
        /// state, which stays disabled while any box is empty.
        /// </summary>
        private void txtBox1_Loaded(object sender, RoutedEventArgs e) {
            var textBox = sender as TextBox;
            if(textBox != null) {

                textBox.Focus(FocusState.Programmatic);
            }
            this.EnterCodeButton.IsEnabled = IsCodeComplete();
        }
    }
}
