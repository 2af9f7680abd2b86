/*
 * Gives each subclass one shared instance that survives scene changes. The first object to run
 * Awake becomes Instance and is kept across scene loads, and later copies destroy themselves.
 * Instance searches the scene when nothing has registered yet.
 */
using UnityEngine;

//===========================================================
// 継承することでシングルトンになるスクリプト
//===========================================================
public class SingletonMonoBehaviour<T> : MonoBehaviour where T : MonoBehaviour
{
    //===================================
    // メンバ
    //===================================
    // インスタンス
    private static T instance;

    //===================================
    // プロパティ（取得）
    //===================================
    // 自分自身を外部から参照するために・・
    public static T Instance
    {
        get
        {
            // Lazy lookup. When nothing is found it logs an error and returns null, so callers
            // must check for null.
            if (instance == null)
            {
                System.Type t = typeof(T);

                instance = (T)FindObjectOfType(t);
                if (instance == null)
                {
                    Debug.LogError(t + " is nothing");
                }
            }

            return instance;
        }
    }

    //=================================
    // ゲームが始まってすぐの処理
    //=================================
    protected void Awake()
    {
        // 固有のインスタンスがあるかチェック
        if (instance == null || instance == this)
        {
            // A subclass that declares its own Awake hides this one, so it must call base.Awake()
            // or registration and the duplicate check are skipped.
            instance = this as T;

            // シーン切り替えでオブジェクトを破棄しない
            DontDestroyOnLoad(gameObject);
        }
        else
        {
            // 複数管理を防止するために自身を破棄
            Destroy(gameObject);
        }
    }
}
