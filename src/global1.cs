/*
 * Holds shared state in a static class that cannot be instantiated, so any script reads and writes
 * these fields directly without a reference. Nothing here synchronises access or resets values, so
 * each field keeps its last write until the application ends or another script changes it.
 */
using UnityEngine;

public static class global1 {
    public static int PropertyADID;
    public static string currentGameobjectname;
	public static  bool loadDownloadedModel;
	public static  bool isdataparsed;
	public static bool HideModeldata;
	public static bool showLoadinganimation;
    public static bool isScanMode;
    public static int currentScannedProductID;
    public static int previousScannedProductID;
    public static float scale;
    public static float scalex;
    public static float scaley;
    public static float scalez;
    public static float scale2d;
    public static float rotatex;
    public static float rotatey;
    public static float rotatez;
    public static float rotate2dx;
    public static float rotate2dy;
    public static float rotate2dz;
    public static float maxscanslimit;
	public static float count;
    public static string campaign_id;
    /// <summary>
    /// This is the only field with an initialiser; every other field starts at its type's default
    /// of 0, false or null.
    /// </summary>
    public static bool playMusic = true;
    public static int Augtype;
    public static int defaultPropertyID;
    public static int downloadvideo;
    public static string targetname;
    public static bool modelDownloadcompleted;
	public static bool iscloud;
    public static bool iscloseButtonPressed;
    public static bool noNetwork;
    public static bool standeeselected;
    public static bool istryon;
    public static bool isselfeepromo;
    public static bool isdownloadprogress;
    public static float downloadprogress;
    public static bool istouched;
    public static bool buttontouched;
    public static int categoryID;
    public static bool isselfieclicked;
}
