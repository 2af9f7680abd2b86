using UnityEngine;

namespace GoogleMobileAds.Api
{
    //
    // サマリー:
    //     Gender classifications for an annotated recipient of ad serving, also known as
    //     gender targeting.\n
    //
    // サンプル:
    //     AdRequest.Builder request = new AdRequest.Builder();\n    request.Gender = Gender.Unknown;\n
    public enum Gender
    {
        //
        // 摘要:
        //     The user profile recorded with the ad network doesn't specify a gender, or specifies
        //     one other than GoogleMobileAds.Api.Gender.Female or GoogleMobileAds.Api.Gender.Male.
        Unknown = 0,
        //
        // 摘要:
        //     Male gender.
        Male = 1,
        //
        // 摘要:
        //     Female gender.
        Female = 2,
    }
}
