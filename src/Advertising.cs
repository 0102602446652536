using SA.Analytics.Google;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Persistent startup object: picks the Unity Ads id for the platform, starts the ad, analytics and
/// push services, then loads the menu.
/// </summary>
public class Advertising : MonoBehaviour
{
    public string unityAdAndroidId = string.Empty;
    public string unityAdIosId = string.Empty;

    public string oneSignalAppId = string.Empty;
    public string oneSignalProjectNumber = string.Empty;

    public bool testMode;

    private string unityId;
    private int bannerId;

    public static bool adShowed = false;

    /// <summary>
    /// Any platform other than iPhone, including the editor, uses the Android id.
    /// </summary>
    void Awake()
    {
        // Set in Awake so other scripts' Start can already reach this instance.
        Scripts.advertising = this;

        // -- Determinando o id com base na plataforma
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            // -- id unity ads para iOS
            unityId = unityAdIosId;
        }
        else
        {
            // -- id unity ads android
            unityId = unityAdAndroidId;
        }

        // -- Inicializando os Ids
        Init();

        // -- Método para manter o objeto no jogo independente dos levels
        DontDestroyOnLoad(this);
    }

    void OnEnable()
    {
    }

    // Use this for initialization
    void Start ()
    {
        Scripts.advertising = this;
        StartCoroutine(Menu());
    }

    // -- Aguardando antes de carregar a tela do menu
    IEnumerator Menu()
    {
        // The menu opens two seconds after Start whether or not the services have finished
        // starting.
        yield return new WaitForSeconds(2.0f);
        SceneManager.LoadScene("Menu");
    }

    #region AD Functions

    public void Init()
    {
        UM_AdManager.Init();
        UM_AdManager.LoadInterstitialAd();

        // -- Inicializa anuncio do Unity
        Advertisement.Initialize(unityId, testMode);

        // -- Inicializando o Google Analytics
        Manager.StartTracking();

        // -- Recebendo notificação do OneSignal quando notificação do push messages é aberta
        OneSignal.StartInit(oneSignalAppId, oneSignalProjectNumber)
            .HandleNotificationOpened(HandleNotificationOpened)
            .EndInit();
    }

    // -- Tratamento de retorno do Notification OneSignal
    static void HandleNotificationOpened(OSNotificationOpenedResult result)
    {
    }

    // -- Exibindo Interstitial
    public void ShowInterstitial()
    {
        UM_AdManager.ShowInterstitialAd();
        UM_AdManager.StartInterstitialAd();

        Debug.Log("[AdvertisingSample] ShowInterstitial called");
    }

    // -- Monstrando Banner
    public void ShowBanner()
    {
        bannerId = UM_AdManager.CreateAdBanner();
        Debug.Log("[AdvertisingSample] ShowBanner called");
    }

    // -- Escondendo Banner
    public void CloseBanner()
    {
        UM_AdManager.DestroyBanner(bannerId);
    }

    //[Unity] Show Video Advertising
    public void ShowUnityAdLogin()
    {
        // If no ad is ready, nothing is shown and adShowed stays unchanged.
        if (Advertisement.IsReady())
        {
            Advertisement.Show(new ShowOptions()
            {
                resultCallback = delegate (ShowResult result)
                {
                    // Set for every result, including skipped and failed.
                    adShowed = true;
                }
            });
        }
    }

    //[Unity] Show Video Advertising and on Finish Earn
    public void ShowUnityAdAndEarn(ShowOptions options)
    {
        if (Advertisement.IsReady("rewardedVideo"))
        {
            // If no ad is ready, the callback in options never runs, so no reward is given.
            Advertisement.Show("rewardedVideo", options);
        }
    }

    #endregion
}
