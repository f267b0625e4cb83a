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
        
        public WayPoint(PictureBox pb)
        {
            _pb = pb;
        }

        private WeatherEngine last;

        public WayPoint(PictureBox pb, WeatherEngine generated)
        {
            _pb = pb;
            last = generated;
            Limg(last.Status);
        }

        private void OnElapsed(object source, ElapsedEventArgs e)
        {
            Draw();
        }

        public void Draw()
        {
            last = WeatherEngine.Generate(last);
            Limg(last.Status);
        }

        private void Limg(int status)
        {
            switch (status)
            {
                case 1:
                    _pb.Image = Resources.slunecno;
                    break;
                case 7:
                    _pb.Image = Resources.slunecnov;
                    break;
                case 3:
                    _pb.Image = Resources.zatazeno;
                    break;
                case 9:
                    _pb.Image = Resources.zatazenov;
                    break;
                case 2:
                    _pb.Image = Resources.oblacno;
                    break;
                case 8:
                    _pb.Image = Resources.oblacnov;
                    break;
                case 5:
                    _pb.Image = Resources.dest;
                    break;
                case 11:
                    _pb.Image = Resources.destv;
                    break;
                case 6:
                    _pb.Image = Resources.mlha;
                    break;
                case 12:
                    _pb.Image = Resources.mlhav;
                    break;
                case 4:
                    _pb.Image = Resources.mrholeni;
                    break;
                case 10:
                    _pb.Image = Resources.mrholeniv;
                    break;

            } 
        }
    }
}
