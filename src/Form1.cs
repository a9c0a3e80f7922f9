/*
 * Declares an empty Windows Forms window class with no added members.
 */
using System.Windows.Forms;

namespace SanguoSeasonUpdater
{
    public class Form1 : Form
    {
    }
}
