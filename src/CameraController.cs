/*
 * Sets the camera viewport once in Awake so the picture keeps the x_aspect:y_aspect ratio, centred
 * with empty bars on the spare sides.
 */
using UnityEngine;

public class CameraController : MonoBehaviour {

	public float x_aspect;		//代入する横幅の変数です
	public float y_aspect;		//代入する立幅の変数です

	void Awake () 
	{
		//カメラをGetcomponent
		Camera camera = GetComponent<Camera> ();

		//計算式 3Dのシーンじゃない時でもバタバタしないように相対値を取る
		Rect rect = calcAspect(x_aspect,y_aspect);

		//カメラのrectを設定してバタバタを見えないようにする
		camera.rect = rect;
	}

	//横幅高さを1920,1080に指定して、画角をSize1920*1080内で相対的に計算する
	Rect calcAspect(float width,float height)
	{
		float targetAspect = width / height;							//横を1920とした状態での比率の計算
		float windowAspect = (float)Screen.width / (float)Screen.height;
		float scaleHeight = windowAspect / targetAspect;

		Rect rt = new Rect(0,0,1,1);

		// For example, a 16:9 target (1.778) on a 4:3 window (1.333) gives scaleHeight 0.75, so
		// height 0.75 and y 0.125 leave equal bars top and bottom; above 1 the width shrinks
		// instead.
		if(1.0f > scaleHeight){
			rt.x = 0;
			rt.y = (1.0f - scaleHeight) / 2.0f;
			rt.width = 1.0f;
			rt.height = scaleHeight;
		}else{
			float scaleWidth = 1.0f / scaleHeight;
			rt.x = (1.0f - scaleWidth) / 2.0f;
			rt.y = 0;
			rt.width = scaleWidth;
			rt.height = 1.0f;
		}

		return rt;
	}
}
