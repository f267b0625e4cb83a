/*
 * Shows a weather icon in a PictureBox and moves it to the next weather state on each Draw. The
 * state is a WeatherEngine kept in last; Draw hands it to WeatherEngine.Generate and stores the
 * result, so successive calls form a chain where each state comes from the one before. LoadImage
 * then maps the new Status code to an image resource.
 */
using System.Drawing;
using System.Timers;
using BradeLia.Properties;
using System.Windows.Forms;
using Weather;

namespace BradeLia
{
    public class WayPoint
    {
        private PictureBox _pb;
        
        /// <summary>
        /// Leaves last null and sets no image; only the two-argument constructor shows an icon at
        /// once.
        /// </summary>
        public WayPoint(PictureBox pb)
        {
            _pb = pb;
        }

        private WeatherEngine last;

        public WayPoint(PictureBox pb, WeatherEngine generated)
        {
            _pb = pb;
            last = generated;
            LoadImage(last.Status);
        }

        /// <summary>
        /// Its signature fits the Elapsed event of System.Timers.Timer, so a timer can drive Draw.
        /// </summary>
        private void OnElapsed(object source, ElapsedEventArgs e)
        {
            Draw();
        }

        public void Draw()
        {
            last = WeatherEngine.Generate(last);
            LoadImage(last.Status);
        }

        /// <summary>
        /// A Status with no matching case sets nothing, leaving the previous image in the box.
        /// </summary>
        private void LoadImage(int status)
        {
            switch (status)
            {
                case WeatherEngine.SLUNECNO:
                    _pb.Image = Resources.slunecno;
                    break;
                case 7:
                    _pb.Image = Resources.slunecnov;
                    break;
                case WeatherEngine.ZATAZENO:
                    _pb.Image = Resources.zatazeno;
                    break;
                case WeatherEngine.ZATAZENOV:
                    _pb.Image = Resources.zatazenov;
                    break;
                case WeatherEngine.OBLACNO:
                    _pb.Image = Resources.oblacno;
                    break;
                case 8:
                    _pb.Image = Resources.oblacnov;
                    break;
                case WeatherEngine.DEST:
                    _pb.Image = Resources.dest;
                    break;
                case WeatherEngine.DESTV:
                    _pb.Image = Resources.destv;
                    break;
                case WeatherEngine.MLHA:
                    _pb.Image = Resources.mlha;
                    break;
                case 12:
                    _pb.Image = Resources.mlhav;
                    break;
                case WeatherEngine.MRHOLENI:
                    _pb.Image = Resources.mrholeni;
                    break;
                case 10:
                    _pb.Image = Resources.mrholeniv;
                    break;

            } 
        }
    }
}
