/*
 * Groups eleven Theme values, one settable property per named visual style, with no logic of its
 * own; callers read or replace each style by its name.
 */
namespace GarroNix.SpeedMT4
{
    public class Themes
    {
        public Theme Standard { get; set; }

        public Theme Classic { get; set; }

        public Theme Simple { get; set; }

        public Theme NightBlue { get; set; }

        public Theme Broadcast { get; set; }

        public Theme QuickBoardWhite { get; set; }

        public Theme QuickBoardBlack { get; set; }

        public Theme Prism { get; set; }

        public Theme RosePink { get; set; }

        public Theme Professional { get; set; }

        public Theme ModernGray { get; set; }
    }
}
