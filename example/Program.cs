// Example: plays the Unity engine's part (it sets up the objects as a scene would, sends the
// messages and runs the frames) and the Android side's reply, and prints what each job gives back.
using System.Collections.Generic;
using UnityEngine;

public static class Program
{
    public static void Main()
    {
        // Jobs 1 to 3: the Android class is made in Awake; the stand-in prints each call it gets.
        CallJavaManager manager = new GameObject("CallJavaManager").AddComponent<CallJavaManager>();

        GameObject element = new GameObject("element");
        element.SetActive(false);
        element.AddComponent<GuanImage>().AndroidJava = manager;
        element.SetActive(true);
        element.SetActive(false);

        manager.InterStitial();

        manager.ShowVideo();
        manager.gameObject.SendMessage("CallbackVideo", "true");
        System.Console.WriteLine("IsFinsh " + CallJavaManager.IsFinsh);

        // Job 4: the coin, frame by frame until it is destroyed.
        GameObject coin = new GameObject("coin");
        UI2DSprite sprite = coin.AddComponent<UI2DSprite>();
        coin.AddComponent<MoneyMove>();
        Time.deltaTime = 0.25f;
        coin.SendMessage("Start");
        while (coin != null)
        {
            coin.SendMessage("Update");
            System.Console.WriteLine("coin y " + coin.transform.position.y + " alpha " + sprite.color.a
                + (coin == null ? " destroyed" : ""));
        }

        // Jobs 5 and 6: the catalogues.
        Print("image", DataProvider.GetImagesData());
        Print("colour", DataProvider.GetColorsData());
    }

    static void Print(string what, Dictionary<string, BaseItem> items)
    {
        System.Console.WriteLine(items.Count + " " + what + "s");
        foreach (KeyValuePair<string, BaseItem> item in items)
        {
            System.Console.WriteLine("  key " + item.Key + " id " + item.Value.id
                + (item.Value.isLocked ? " locked" : " free"));
        }
    }
}
