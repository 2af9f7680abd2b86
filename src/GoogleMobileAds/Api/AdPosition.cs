namespace GoogleMobileAds.Api
{
    //
    // サマリー:
    //     Determines the position of a banner ad when attached to the screen.
    public enum AdPosition
    {
        //
        // 摘要:
        //     The top edge of the banner ad is aligned to the top edge of the screen.
        Top = 0,
        //
        // 摘要:
        //     The bottom edge of the banner ad is aligned to the bottom edge of the screen.
        Bottom = 1,
        //
        // 摘要:
        //     The top and left edges of the banner ad are aligned to the top and left edges
        //     of the screen.
        TopLeft = 2,
        //
        // 摘要:
        //     The top and right edges of the banner ad are aligned to the top and right edges
        //     of the screen.
        TopRight = 3,
        //
        // 摘要:
        //     The bottom and left edges of the banner ad are aligned to the bottom and left
        //     edges of the screen.
        BottomLeft = 4,
        //
        // 摘要:
        //     The bottom and right edges of the banner ad are aligned to the bottom and right
        //     edges of the screen.
        BottomRight = 5,
    }
}
