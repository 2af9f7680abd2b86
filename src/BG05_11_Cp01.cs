/*
 * Drives one cell of a sixteen-cell on/off UI puzzle whose state lives in static bools, so every
 * instance and every later scene load sees the same values. The serialized name (1 to 16) picks
 * which flag the cell owns. Start makes the cell's Image opaque if its flag is already on, and
 * ButtonPush toggles both the flag and the alpha. After every press the whole set is compared
 * against one fixed pattern. A match moves the object tagged CP01 to its parent's origin and sets
 * CP051301, which Start reapplies on later loads; Start has to run before ButtonPush, since it
 * caches the Image.
 */
using UnityEngine;
using UnityEngine.UI;

public class BG05_11_Cp01 : MonoBehaviour
{
    public GameObject zero;
    public GameObject one;
    /// <summary>
    /// Cached in Start from this object's own Image component; ButtonPush reads and writes its
    /// alpha, so a press before Start has run would throw a NullReferenceException.
    /// </summary>
    Image image;
    /// <summary>
    /// Selects which of the sixteen flags this cell reads and toggles, and is set per instance in
    /// the Inspector. As a field called name it hides the inherited Object.name inside this class,
    /// so every use here means this int. Values outside 1 to 16 match no case: Start leaves the
    /// Image alone, and a press only plays sounds and re-checks the pattern.
    /// </summary>
    [SerializeField] private int name;

    /// <summary>
    /// One static flag per cell, numbered to match name (CP051102 for cell 2 and so on); true means
    /// the cell is shown opaque. Unassigned static bools start false, the same as the explicit
    /// initializer on CP051101.
    /// </summary>
    public static bool CP051102;
    public static bool CP051103;
    public static bool CP051104;
    public static bool CP051105;
    public static bool CP051106;
    public static bool CP051107;
    public static bool CP051108;
    public static bool CP051109;
    public static bool CP051110;
    public static bool CP051111;
    public static bool CP051112;
    public static bool CP051113;
    public static bool CP051114;
    public static bool CP051115;
    public static bool CP051116;

    /// <summary>
    /// Set true only when the pattern in ButtonPush matches and never cleared in this class, so
    /// after one solve every later Start moves the CP01 object again, even if cells are toggled
    /// afterwards.
    /// </summary>
    public static bool CP051301;
    public static bool CP051101 = false;
    /// <summary>
    /// Restores the visible state from the shared flags. Only the true case is handled: a cell
    /// whose flag is false keeps whatever alpha its Image was given in the scene.
    /// </summary>
    void Start()
    {
        // Starts an asynchronous unload of assets nothing references; the returned operation is
        // not awaited, so the rest of Start runs at once.
        Resources.UnloadUnusedAssets();//アンロード

        image = GetComponent<Image>();         
        switch (name)
        {
            // Every case has the same shape: copy the Color struct, change its alpha, and assign
            // it back. Writing image.color.a directly would not compile, because color is a
            // property that returns a copy of a struct.
            case 1:         
                if (CP051101)
                {
                    Color visible = image.color;
                    visible.a = 1f;
                    image.color = visible;
                }
                break;
            case 2:              
                if (CP051102)
                {
                    Color visible = image.color;
                    visible.a = 1f;
                    image.color = visible;
                }
                break;
            case 3:               
                if (CP051103)
                {
                    Color visible = image.color;
                    visible.a = 1f;
                    image.color = visible;
                }
                break;
            case 4:               
                if (CP051104)
                {
                    Color visible = image.color;
                    visible.a = 1f;
                    image.color = visible;
                }
                break;
            case 5:                
                if (CP051105)
                {
                    Color visible = image.color;
                    visible.a = 1f;
                    image.color = visible;
                }
                break;
            case 6:                
                if (CP051106)
                {
                    Color visible = image.color;
                    visible.a = 1f;
                    image.color = visible;
                }
                break;
            case 7:                
                if (CP051107)
                {
                    Color visible = image.color;
                    visible.a = 1f;
                    image.color = visible;
                }
                break;
            case 8:                
                if (CP051108)
                {
                    Color visible = image.color;
                    visible.a = 1f;
                    image.color = visible;
                }
                break;
            case 9:             
                if (CP051109)
                {
                    Color visible = image.color;
                    visible.a = 1f;
                    image.color = visible;
                }
                break;
            case 10:            
                if (CP051110)
                {
                    Color visible = image.color;
                    visible.a = 1f;
                    image.color = visible;
                }
                break;
            case 11:  
                if (CP051111)
                {
                    Color visible = image.color;
                    visible.a = 1f;
                    image.color = visible;
                }
                break;
            case 12:  
                if (CP051112)
                {
                    Color visible = image.color;
                    visible.a = 1f;
                    image.color = visible;
                }
                break;
            case 13:  
                if (CP051113)
                {
                    Color visible = image.color;
                    visible.a = 1f;
                    image.color = visible;
                }
                break;
            case 14:  
                if (CP051114)
                {
                    Color visible = image.color;
                    visible.a = 1f;
                    image.color = visible;
                }
                break;
            case 15:  
                if (CP051115)
                {
                    Color visible = image.color;
                    visible.a = 1f;
                    image.color = visible;
                }
                break;
            case 16:  
                if (CP051116)
                {
                    Color visible = image.color;
                    visible.a = 1f;
                    image.color = visible;
                }
                break;
        }
        // Reapplies the puzzle's result on this load if it was solved earlier. FindWithTag returns
        // null when no active object carries the CP01 tag, and the next line would then throw.
        if (CP051301)
        {
            one = GameObject.FindWithTag("CP01");
            one.transform.localPosition = new Vector3(0,0,0);
        }
    }

    /// <summary>
    /// Called by the cell's button. It toggles this cell and then checks all sixteen flags
    /// together, so the solve triggers on whichever cell completes the pattern.
    /// </summary>
    public void ButtonPush()
    {
        Resources.UnloadUnusedAssets();//アンロード
        SoundManager.Instance.PlaySE(8);
        //プッシュの奴
        switch (name)
        {
            // Each case flips one flag: a true flag becomes false with alpha 0, and a false flag
            // becomes true with alpha 1, which keeps the flag and the opacity in step. For
            // example, pressing cell 1 while CP051101 is false makes the image fully opaque and
            // sets CP051101 true.
            case 1:
                if (CP051101)
                {
                    Color visible = image.color;
                    visible.a = 0f;
                    image.color = visible;
                    CP051101 = false;
                }
                else
                {
                    Color visible = image.color;
                    visible.a = 1f;
                    image.color = visible;
                    CP051101 = true;
                }
                break;
            case 2:
                if (CP051102)
                {
                    Color visible = image.color;
                    visible.a = 0f;
                    image.color = visible;
                    CP051102 = false;
                }
                else
                {
                    Color visible = image.color;
                    visible.a = 1f;
                    image.color = visible;
                    CP051102 = true;
                }
                break;
            case 3:
                if (CP051103)
                {
                    Color visible = image.color;
                    visible.a = 0f;
                    image.color = visible;
                    CP051103 = false;
                }
                else
                {
                    Color visible = image.color;
                    visible.a = 1f;
                    image.color = visible;
                    CP051103 = true;
                }
                break;
            case 4:
                if (CP051104)
                {
                    Color visible = image.color;
                    visible.a = 0f;
                    image.color = visible;
                    CP051104 = false;
                }
                else
                {
                    Color visible = image.color;
                    visible.a = 1f;
                    image.color = visible;
                    CP051104 = true;
                }
                break;
            case 5:
                if (CP051105)
                {
                    Color visible = image.color;
                    visible.a = 0f;
                    image.color = visible;
                    CP051105 = false;
                }
                else
                {
                    Color visible = image.color;
                    visible.a = 1f;
                    image.color = visible;
                    CP051105 = true;
                }
                break;
            case 6:
                if (CP051106)
                {
                    Color visible = image.color;
                    visible.a = 0f;
                    image.color = visible;
                    CP051106 = false;
                }
                else
                {
                    Color visible = image.color;
                    visible.a = 1f;
                    image.color = visible;
                    CP051106 = true;
                }
                break;
            case 7:
                if (CP051107)
                {
                    Color visible = image.color;
                    visible.a = 0f;
                    image.color = visible;
                    CP051107 = false;
                }
                else
                {
                    Color visible = image.color;
                    visible.a = 1f;
                    image.color = visible;
                    CP051107 = true;
                }
                break;
            case 8:
                if (CP051108)
                {
                    Color visible = image.color;
                    visible.a = 0f;
                    image.color = visible;
                    CP051108 = false;
                }
                else
                {
                    Color visible = image.color;
                    visible.a = 1f;
                    image.color = visible;
                    CP051108 = true;
                }
                break;
            case 9:
                if (CP051109)
                {
                    Color visible = image.color;
                    visible.a = 0f;
                    image.color = visible;
                    CP051109 = false;
                }
                else
                {
                    Color visible = image.color;
                    visible.a = 1f;
                    image.color = visible;
                    CP051109 = true;
                }
                break;
            case 10:
                if (CP051110)
                {
                    Color visible = image.color;
                    visible.a = 0f;
                    image.color = visible;
                    CP051110 = false;
                }
                else
                {
                    Color visible = image.color;
                    visible.a = 1f;
                    image.color = visible;
                    CP051110 = true;
                }
                break;
            case 11:
                if (CP051111)
                {
                    Color visible = image.color;
                    visible.a = 0f;
                    image.color = visible;
                    CP051111 = false;
                }
                else
                {
                    Color visible = image.color;
                    visible.a = 1f;
                    image.color = visible;
                    CP051111 = true;
                }
                break;
            case 12:
                if (CP051112)
                {
                    Color visible = image.color;
                    visible.a = 0f;
                    image.color = visible;
                    CP051112 = false;
                }
                else
                {
                    Color visible = image.color;
                    visible.a = 1f;
                    image.color = visible;
                    CP051112 = true;
                }
                break;
            case 13:
                if (CP051113)
                {
                    Color visible = image.color;
                    visible.a = 0f;
                    image.color = visible;
                    CP051113 = false;
                }
                else
                {
                    Color visible = image.color;
                    visible.a = 1f;
                    image.color = visible;
                    CP051113 = true;
                }
                break;
            case 14:
                if (CP051114)
                {
                    Color visible = image.color;
                    visible.a = 0f;
                    image.color = visible;
                    CP051114 = false;
                }
                else
                {
                    Color visible = image.color;
                    visible.a = 1f;
                    image.color = visible;
                    CP051114 = true;
                }
                break;
            case 15:
                if (CP051115)
                {
                    Color visible = image.color;
                    visible.a = 0f;
                    image.color = visible;
                    CP051115 = false;
                }
                else
                {
                    Color visible = image.color;
                    visible.a = 1f;
                    image.color = visible;
                    CP051115 = true;
                }
                break;
            case 16:
                if (CP051116)
                {
                    Color visible = image.color;
                    visible.a = 0f;
                    image.color = visible;
                    CP051116 = false;
                }
                else
                {
                    Color visible = image.color;
                    visible.a = 1f;
                    image.color = visible;
                    CP051116 = true;
                }
                break;
        }
        SoundManager.Instance.PlaySE(8);
        // The solution is cells 1, 4, 5, 6, 8, 11, 12, 14 and 15 on, and cells 2, 3, 7, 9, 10, 13
        // and 16 off: nine on and seven off. The check runs after the toggle, so the press that
        // completes the pattern solves the puzzle at once. A further press breaks the match again
        // but leaves CP051301 as it is.
        if (CP051101 == true && CP051102 == false && CP051103 == false && CP051104 == true && CP051105 == true && CP051106 == true && CP051107 == false && CP051108 == true && CP051109 == false && CP051110 == false && CP051111 == true && CP051112 == true && CP051113 == false && CP051114 == true && CP051115 == true && CP051116 == false)
        {
            // Plays sound 38, then moves the CP01 object to the origin of its parent. Start
            // repeats this move when CP051301 is already set.
            SoundManager.Instance.PlaySE(38);
            one = GameObject.FindWithTag("CP01");
            one.transform.localPosition = new Vector3(0, 0, 0);

            // Recorded so the move survives a reload of the scene, where Start reads this flag.
            CP051301 = true;
        }
        // Forces a full garbage collection at the end of each press, after the unload request made
        // at the top of the method.
        System.GC.Collect();
    }
}
