/*
 * Keeps the current level, initialised to a freshly constructed Level.
 */
using XEdit_Mapper.Map;

namespace XEdit_Mapper.MVC_Model
{
    public class Model
    {
        public Level theLevel { get; set; }

        public Model()
        {
            this.theLevel = new Level();
        }
    }
}
