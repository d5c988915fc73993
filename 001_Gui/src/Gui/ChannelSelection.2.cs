namespace Gui
{
    using System;

    public partial class ChannelSelection
    {
        private void textBoxMPointsPerBlock_TextChanged(object sender, EventArgs e)
        {
        }

        private void buttonLayers_Click(object sender, EventArgs e)
        {
        }

        private void buttonPTC_Click(object sender, EventArgs e)
        {
        }

        private void buttonTRJ_Click(object sender, EventArgs e)
        {
        }
    }
}
