using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Drawing;
using System.Collections;
using Allabex.Web.MCUB;

namespace Allabex.Web.MCUB
{
    public partial class pda_Map : System.Web.UI.Page
    {
        #region События
        /// <summary>
        /// Shows the map scaled to the viewport. An ismap click appends "?x,y" to the link, and a
        /// white-space-like marker colour means no object, so the view zooms instead.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            Base.CheckConnection();

            /* На этой страничке пользователь видит уменьшенную копию карты,
             * его просят ткнуть в нужное место и т.д. */

            Bitmap img = null;
            // The decoded bitmap is kept in Base.Trash under "BMP_MAP", so the file is read once
            // and later requests share the same Bitmap.
            if (Base.Trash["BMP_MAP"] is Bitmap)
                img = Base.Trash["BMP_MAP"] as Bitmap;
            else
            {
                img = (Bitmap)System.Drawing.Image.FromFile(Base.Vars.BaseDir + Base.Vars.serverMapPath);
                Base.Trash["BMP_MAP"] = img;
            }

            int RealWidth = img.Width;
            int RealHeight = img.Height;

            // Шапка карты
            int Width = RealWidth;
            int Height = RealHeight;
            // A wider image is scaled down with its aspect kept, e.g. 1280x960 with viewport 320
            // gives 320x240 and realScale 4.
            if (RealWidth > Base.Vars.Viewport)
            {
                Width = Base.Vars.Viewport;
                Height = RealHeight * Base.Vars.Viewport / RealWidth;
            }
            
            // Оснастка для проверки реального цвета
            double realScale = RealWidth / (double)Width;

            // Координаты кликнутой точки
            Int32 x = -1, y = -1;
            if (Request.QueryString.Count > 0)
            {
                // The click is the last query entry. After HtmlMapBox's trailing "&" it arrives as
                // "?30,40", hence the "?" removal.
                string[] strtest = Request.QueryString[Request.QueryString.Count - 1].Split(',');
                x = Convert.ToInt32(strtest[0].Replace("?", ""));
                y = Convert.ToInt32(strtest[1]);
            }

            #region О-о-о-о-очень важный бит, блин
            /*
             * Тут будет смещение нашей координаты... А что такое смещение?
             * 
             * Это значит, что если наша картинка вписывается в одно окошко, (width = 320) смещение "l" = 0 и "t" = 0
             * Тогда x --начало--> (0 + 320 = 320)----конец---->(true)
             * Тогда y --начало--> (0 + 320 = 320)----конец---->(true)
             * 
             * А если наоборот - не вписывается?!
             * 
             * Опа! Смещение "l" = 0, однако "t" = 320, тогда наша координата LT имеет скью. Что бы мы не сделали курсором,
             * мы получим картинку 320-325. Поэтому формулы следующие:
             * 
             * x --начало--> (0 + 320 = 320)----конец---->(true + 320)
             * y <-начало--  (320 + 320)------конец---->(true + 0)
             * 
             * Внезапно, но если у нас zoom увеличен, а смещения отсутствуют, то мы выходим из нашего диапазона данных. Для этого 
             * у нас есть калькуляция, которая обрезает координаты.
             */

            if (Request.QueryString["t"] != null && Request.QueryString["l"] != null)
            {
                // In the zoomed box the click is relative to the crop, so adding l and t gives
                // real pixels; the box shows real pixels, so the scale is 1.
                x += Convert.ToInt32(Request.QueryString["l"]);
                y += Convert.ToInt32(Request.QueryString["t"]);

                // Т.к. увеличенная карта если не жестко отлизана по ширине,
                // то будет иметь реальные координаты с ~1-2 точек отличия от логических
                // Поэтому масштаб для вычислений не применяем
                realScale = 1;
            }
            else if (!Base.Vars.User.IsIPhone)
            {
                x = Convert.ToInt32(x * realScale);
                y = Convert.ToInt32(y * realScale);
            }

            #endregion


            // Нажатие на карту
            if (Request.QueryString.Count > 0)
            {

                // Цвет белый == ничего.
                Color baseColor;
                // At scale 1 a single pixel decides. On the scaled overview a circle of radius
                // 5*realScale is sampled, e.g. 20 pixels at scale 4.
                if ((realScale == 1) || (Base.Vars.User.IsIPhone))
                {
                    baseColor = img.GetPixel(x, y);
                }
                else
                {
                    baseColor = Test(img, x, y, Convert.ToInt32(5 * realScale));
                }

                // FromArgb(111, 0, 0, 0) is what Test returns when no colour dominates. Any other
                // colour counts as a hit and redirects to the menu with real coordinates.
                if (baseColor != Color.FromArgb(111, 0, 0, 0))
                {
                    if (!Base.Vars.User.IsIPhone)
                        DOC.Text = HtmlMap(Width, Height);
                    else
                        DOC.Text = HtmlMapIPhone(Width, Height, realScale, RealWidth, RealHeight);

                    Response.Redirect(string.Format("pda.MapMenu.aspx?x={0}&y={1}", x, y), true);

                }
                else
                {
                    // On a miss, a viewport-wide box is centred on the click and clamped inside
                    // the image, e.g. x 10 gives posLeft 0.
                    int posLeft = x - Base.Vars.Viewport / 2;
                    int posTop = y - Height / 2;

                    if (posLeft < 0)
                        posLeft = 0;

                    if (posLeft + Base.Vars.Viewport > RealWidth)
                        posLeft = RealWidth - Base.Vars.Viewport;

                    if (posTop < 0)
                        posTop = 0;

                    if (posTop + Height > RealHeight)
                        posTop = RealHeight - Height;
                    
                    DOC.Text = HtmlMapBox(Width, Height, posLeft, posTop);
                }

            }
            else
            {
                if (!Base.Vars.User.IsIPhone)
                {
                    DOC.Text = HtmlMap(Width, Height);
                }
                else
                {
                    DOC.Text = HtmlMapIPhone(Width, Height, realScale, RealWidth, RealHeight);
                }
            }
        } 
        #endregion
        #region Генерим картнку
        /// <summary>
        /// Значок карты, на котором отображается часть карты 
        /// </summary>
        /// <param name="Width">Ширина картинки в пикселях</param>
        /// <param name="Height">Высота картинки в пксилелях</param>
        /// <param name="Left">Смещение зума слева</param>
        /// <param name="Top">Смещение зума сверку</param>
        /// <returns></returns>
        private string HtmlMapBox(int Width, int Height, int Left, int Top)
        {
            // Shows the full-size image as a CSS background shifted by -Left/-Top. The link
            // carries l and t and ends with "&", so the ismap "?x,y" arrives as a separate entry.
            string str = "<div style=\"background: url({0}) -{3}px -{4}px;width:{1}px;height:{2}px\"><a href=\"pda.Map.aspx?l={3}&amp;t={4}&amp;\"><img src=\"App_Themes/Desktop/round/0.gif\" ismap=\"ismap\" width=\"{1}\" height=\"{2}\" /></a></div>";
            return string.Format(str, Base.Vars.BaseURL + Base.Vars.clientMapPath.Replace("\\", "/"), Width, Height, Left, Top);
        }

        /// <summary>
        /// Значок карты
        /// </summary>
        /// <param name="Width">Ширина файла карты</param>
        /// <param name="Height">Высота файла карты</param>
        /// <returns></returns>
        private string HtmlMap(int Width, int Height)
        {
            string str = "<a href=\"pda.Map.aspx\"><img src=\"{0}\" ismap=\"ismap\" width=\"{1}\" height=\"{2}\" /></a>";

            // Unlike HtmlMapBox, a leading slash is trimmed before BaseURL is prefixed.
            return string.Format(str, Base.Vars.BaseURL + Base.Vars.clientMapPath.Replace("\\", "/").TrimStart('/'), Width, Height);
        }

        // Тестовая функция:
        //      Region = круг радиуса radius вокруг точки (x, y).
        //      Цвет засчитывается, если его взвешенная доля площади больше 90%.
        //      Влияние пикселов по краям намерено занижено, чтобы рисовать не ровно, а с демпфированием шума.
        private Color Test(Bitmap img, int x, int y, int radius)
        {
            // Each pixel in the circle weighs r²/(d²+r²): 1 at the centre and 0.5 on the rim. A
            // colour wins only with more than 90% of the total weight.
            Hashtable htSquare = new Hashtable();
            for (int plsX = -radius; plsX <= radius; ++plsX)
                if (plsX + x >= 0 && plsX + x < img.Width)
                    for (int plsY = -radius; plsY <= radius; ++plsY)
                        if (plsY + y >= 0 && plsY + y < img.Height && plsX * plsX + plsY * plsY <= radius * radius)
                        {
                            int val = plsX * plsX + plsY * plsY + radius * radius;
                            // val is 0 only with radius 0 at the centre; it becomes 1 there, and
                            // det is then 0.
                            if (val == 0)
                                val = 1;

                            double det = (double)(radius * radius) / (double)val;

                            Color cc = img.GetPixel(x + plsX, y + plsY);
                            if (htSquare[cc] == null)
                                htSquare[cc] = 0d;


                            htSquare[cc] = (double)htSquare[cc] + det;
                        }

            double totalSquare = 0;
            foreach (Color key in htSquare.Keys)
                totalSquare += (double)htSquare[key];

            if (totalSquare > 0)
                foreach (Color key in htSquare.Keys)
                    if ((double)htSquare[key] / totalSquare > 0.9)
                        return key;

            return Color.FromArgb(111, 0, 0, 0);
        }

        /// <summary>
        /// Картинка для iPhone
        /// </summary>
        /// <param name="Width">Ширина картинки</param>
        /// <param name="Height">Высота картинки</param>
        /// <returns></returns>
        private string HtmlMapIPhone(int Width, int Height, double Zoom, int RealWidth, int RealHeight)
        {
            string str = "<img src=\"{0}\" id=\"map\" ismap=\"ismap\" width=\"{1}\" height=\"{2}\" onclick=\"mapclick()\" />";

            str = string.Format(str, Base.Vars.clientMapPath.Replace("\\", "/"), Width, Height);

            str = str ?? string.Empty;

            // This image has no link; the click goes to the client-side mapclick, which needs
            // IPhoneMode shown.
            IPhoneMode.Visible = true;

            return str;
        }
        #endregion
    }
}
