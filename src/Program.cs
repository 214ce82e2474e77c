using System;
using XEdit_Mapper.MVC_Controller;

namespace XEdit_Mapper
{
    /// <summary>
    /// Entry point: the Starter builds the controller and shows the main window.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            new Starter();
        }
    }
}
