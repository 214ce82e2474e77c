/*
 * Constructing a Starter creates the controller and shows its window, blocking until closed.
 */
using XEdit_Mapper.MVC_Controller;
using XEdit_Mapper.MVC_View;

namespace XEdit_Mapper.MVC_Controller
{
    public class Starter
    {
        public Starter()
        {
            Controller theController = new Controller();
            theController.start();
        }
    }
}
