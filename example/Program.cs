// Does the engine's part: makes the objects, plays frames, clicks.
using UnityEngine;
using UnityEngine.SceneManagement;

var manager = new GameObject();
manager.AddComponent<CoroutineManager>();
manager.AddComponent<DondestroyOnLoadScipt>();
var shop = new GameObject();
shop.AddComponent<UIIAPController>();
shop.AddComponent<UIShopMainGame>();
var button = shop.AddComponent<UIBtnWatchvideo>();
shop.AddComponent<UIBtnFreeTrial>();
shop.AddComponent<UIShopIAP>();
shop.AddComponent<UIMainGameShopControlSlow>();
new GameObject().AddComponent<SharkHeadController>();

// The long and float literals pick different RunAction overloads.
CoroutineManager.Instance.RunAction(() => Debug.Log("3 frames passed"), 3L);
CoroutineManager.Instance.RunAction(() => Debug.Log("1.5 s passed"), 1.5f);
// Four 0.5 s frames bring Time.time to 2; the first sends Start to every component, later ones
// Update.
for (int frame = 0; frame < 4; frame++) Time.Frame(0.5f);
button.BtnWatchVideo_Click();
// Removes every component whose GameObject DontDestroyOnLoad did not mark, calling its OnDestroy.
SceneManager.LoadScene("SelectMap");
Debug.Log("CoroutineManager kept: " + (CoroutineManager.Instance != null));
// Clicked again under the new scene name.
button.BtnWatchVideo_Click();
