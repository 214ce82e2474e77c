/*
 * Ties a WPF window, a level holder and a map renderer together. The constructor builds the window
 * with a reference back to this controller, a model holding a new Level, and a mapper that is
 * handed the window. start shows the window modally, and the window's handlers call back into
 * loadLevel, saveMap and exit. loadLevel replaces the model's level from a chosen file and shows
 * its text in the window. saveMap turns the window's checkboxes into layer flags and passes the
 * current level and a chosen PNG path to the mapper.
 */
using System;
using XEdit_Mapper.Serializer;
using Microsoft.Win32;
using System.IO;
using System.Windows;
using XEdit_Mapper.MVC_View;
using XEdit_Mapper.MVC_Model;
using XEdit_Mapper.Bitmapper;

namespace XEdit_Mapper.MVC_Controller
{
    public class Controller
    {
        private MainView theMainView;
        private Model theModel;
        private LevelMapper theLevelMapper;

        public void start()
        {
            // ShowDialog blocks, so start returns only once the window has closed.
            this.theMainView.ShowDialog();
        }

        public void loadLevel()
        {
            var openFileDialog = new OpenFileDialog
            {
                Title = "Open an existing level",
                FileName = "",
                Filter = "Blupi User-Level Files (*.xch; *.blp)|*.xch;*.blp",
                FilterIndex = 1
            };

            openFileDialog.ShowDialog();
            
            // Any exception from loading or from displaying the level is caught and shown in a
            // message box; if ladeLevel throws, the model keeps its previous level.
            try
            {
                this.theModel.theLevel = LevelSerializer.ladeLevel(openFileDialog.FileName);
                this.theMainView.LevelDetails.Text = this.theModel.theLevel.ToString();
            }
            catch (Exception e)
            {
                MessageBox.Show("Error loading the map\n" + e.Message);
            }
            
        }

        public void exit()
        {
            Environment.Exit(1);
        }

        public void saveMap()
        {
            var saveFileDialog = new SaveFileDialog
            {
                Title = "Save the level",
                FileName = "",
                Filter = "Portable Network Graphics (*.png)|*.png",
                FilterIndex = 1
            };

            saveFileDialog.ShowDialog();

            // Each layer flag starts false and becomes true only when its checkbox exists and is
            // checked, so a missing checkbox leaves that layer off.
            bool drawSpeedyEggbert1 = false;
            bool drawBackground = false;
            bool drawDecorations = false;
            bool drawTiles = false;
            bool drawObjects = false;
            bool drawAdditionalObjects = false;

            if (this.theMainView.CheckBox_SpeedyEggbert1 != null)
            {
                if (this.theMainView.CheckBox_SpeedyEggbert1.IsChecked.Value)
                {
                    drawSpeedyEggbert1 = true;
                }
            }

            if (this.theMainView.CheckBox_Background != null)
            {
                if (this.theMainView.CheckBox_Background.IsChecked.Value) 
                {
                    drawBackground = true;
                }
            }

            if (this.theMainView.CheckBox_Decorations != null)
            {
                if (this.theMainView.CheckBox_Decorations.IsChecked.Value)
                {
                    drawDecorations = true;
                }
            }

            if (this.theMainView.CheckBox_Tiles != null)
            {
                if (this.theMainView.CheckBox_Tiles.IsChecked.Value)
                {
                    drawTiles = true;
                }
            }

            if (this.theMainView.CheckBox_Objects != null)
            {
                if (this.theMainView.CheckBox_Objects.IsChecked.Value)
                {
                    drawObjects = true;
                }
            }

            if (this.theMainView.CheckBox_AdditionalObjects != null)
            {
                if (this.theMainView.CheckBox_AdditionalObjects.IsChecked.Value)
                {
                    drawAdditionalObjects = true;
                }
            }

            // A cancelled save dialog leaves FileName empty, which lands in the else branch, so
            // nothing is drawn.
            if (saveFileDialog.FileName != null && saveFileDialog.FileName != "")
            {
                // If no level was loaded, this passes the Level the model created in its
                // constructor.
                this.theLevelMapper.drawMap(this.theModel.theLevel, saveFileDialog.FileName, drawSpeedyEggbert1, drawBackground, drawDecorations, drawTiles, drawObjects, drawAdditionalObjects);
                MessageBox.Show("Finished - File " + saveFileDialog.FileName + " saved");
            } else
            {
                MessageBox.Show("Map not saved");
            }
        }

        /// <summary>
        /// The view is built first because the mapper's constructor takes it; the view's handlers
        /// only reach the model and mapper after start runs, when both already exist.
        /// </summary>
        public Controller()
        {
            this.theMainView = new MainView(this);
            this.theModel = new Model();
            this.theLevelMapper = new LevelMapper(this.theMainView);
        }
    }
}
