using UnityEngine;

public class scrollObject : MonoBehaviour
{
    //シーンスクロールの開始位置
    public float startPosition;
    //シーンスクロールの最終位置
    public float endPosition;
    //シーンスクロールのスピード
    public float speed = 1f;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        //Translateメソッドで対象のオブジェクトをスクロール
        transform.Translate(-1 * speed * Time.deltaTime, 0, 0);

        //終端位置を超えた場合はScrollEndメソッドを実行します。
         if (transform.position.x <=  endPosition){
           ScrollEnd();
        }
    }

    /// <summary>
    /// Moving by the span (endPosition - startPosition) puts the object back where it was relative
    /// to startPosition, keeping any overshoot past the end.
    /// </summary>
    void ScrollEnd(){
        //始点に戻します。
        transform.Translate (-1 * (endPosition - startPosition), 0, 0); 

        //「OnScrollEnd」メッセージを送信
        SendMessage("OnScrollEnd", SendMessageOptions.DontRequireReceiver);
    }
}
