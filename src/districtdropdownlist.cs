/*
 * Fills a chain of country, state and district dropdowns. statelist reads the selected country
 * and, for India, loads the states. districtlist reads the selected state and, for Tamil Nadu,
 * loads its districts. Any other choice collapses the next dropdown to one placeholder option.
 * districtlist reads the state dropdown's current options, so statelist has to fill them first.
 */
using UnityEngine;
using UnityEngine.UI;
public class districtdropdownlist : MonoBehaviour {

	public Dropdown districtdropdown;
    public Dropdown statedropdown;
    public Dropdown countrydropdown;
    string[] indiastates;
    string [] tamilnadudistricts;

	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
	
	}

    public void districtlist(){

         // The first entry is a prompt, so the first real district is at index 1.
         tamilnadudistricts = new string[]{"Select District",
        "Ariyalur",
        "Chennai",
        "Coimbatore",
        "Cuddalore",
        "Dharmapuri",
        "Dindigul",
        "Erode",
        "Kanchipuram",
        "Kanyakumari",
        "Karur",
        "Krishnagiri",
        "Nagapattinam",
        "Perambalur",
        "Pudukkottai",
        "Thanjavur",
        "Tiruchirappalli",
        "Tiruvarur",
        "Namakkal",
        "The Nilgiris",
        "Salem",
        "Tiruppur",
        "Madurai",
        "Ramanathapuram",
        "Sivaganga",
        "Theni",
        "Thoothukudi",
        "Tirunelveli",
        "Virudhunagar",
        "Tiruvallur",
        "Tiruvannamalai",
        "Vellore",
        "Viluppuram",
    };

        // The match is on the label of the option at the selected index, so it depends on the
        // exact spelling loaded by statelist.
        string stateselected = statedropdown.options [statedropdown.value].text;


            // The comparison is exact and case sensitive, and it matches the "Tamil Nadu" entry in
            // indiastates.
            if (stateselected == "Tamil Nadu"){

            // Clearing first keeps repeated calls from appending a second copy of the list.
            districtdropdown.options.Clear();

            // The prompt sits at index 0, so a dropdown left at value 0 shows "Select District".
            for (int i = 0; i < tamilnadudistricts.Length; i++) {
                districtdropdown.options.Add (new Dropdown.OptionData () {
                    text = tamilnadudistricts [i]
                });
            }
        }
        else{
        // The caption is written directly because replacing the options does not redraw it.
        districtdropdown.captionText.text = "District Not Specified";
        districtdropdown.options.Clear();
                    districtdropdown.options.Add (new Dropdown.OptionData () {
            text = "District Not Specified"
        });
        }

              
    }

    public void statelist(){


              indiastates = new string[]{"Select State",
            "Andhra Pradesh",
            "Arunachal Pradesh",
            "Assam",
            "Bihar",
            "Chhattisgarh",
            "Goa",
            "Gujarat",
            "Haryana",
            "Himachal Pradesh",
            "Jammu & Kashmir",
            "Jharkhand",
            "Karnataka",
            "Kerala",
            "Madhya Pradesh",
            "Maharashtra",
            "Manipur",
            "Meghalaya",
            "Mizoram",
            "Nagaland",
            "Odisha",
            "Punjab",
            "Rajasthan",
            "Sikkim",
            "Tamil Nadu",
            "Tripura",
            "Uttarakhand",
            "Uttar Pradesh",
            "West Bengal",
            "Andaman & Nicobar",
            "Chandigarh",
            "Dadra and Nagar Haveli",
            "Daman & Diu",
            "Delhi",
            "Lakshadweep",
            "Puducherry",
        };

        // The country label is read the same way as the state label in districtlist.
        string countryselected = countrydropdown.options [countrydropdown.value].text;

        Debug.Log (countryselected);
           

        if (countryselected == "India"){
            
            // The caption may still show another country's placeholder, so the shown value is
            // refreshed once the states are in.
            statedropdown.options.Clear();

            for (int i = 0; i < indiastates.Length; i++) {
                statedropdown.options.Add (new Dropdown.OptionData () {
                    text = indiastates [i]
                });
            }
            // The value index is unchanged while the options behind it were replaced, so this
            // redraws the caption from the option now at that index.
            statedropdown.RefreshShownValue();
        }
        else{
            statedropdown.captionText.text = "State Not Specified";
            statedropdown.options.Clear();
            statedropdown.options.Add (new Dropdown.OptionData () {
                text = "State Not Specified"
            });
            // Index 0 is the only option left, the placeholder. If the value actually changes,
            // Unity's Dropdown raises onValueChanged, so any listener such as districtlist runs
            // again.
            statedropdown.value = 0;
        }
    }
}
