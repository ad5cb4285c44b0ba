/*
 * Gates the game on a privacy-policy prompt. If acceptance was stored earlier, Start skips
 * straight to the next build index. Otherwise Start hides the decline menu and leaves the policy
 * menu shown. The public methods open the policy, store acceptance and advance, or swap between
 * the policy menu and a decline menu that offers quitting.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
namespace PrivacyPolicy
{
    public class PrivacyPolicyHandler : MonoBehaviour
    {
        public GameObject PolicyMenu;
        public GameObject DeclineMenu;
        public string PolicyLink = "http://policy.example/privacy-policy.html";
        void Start()
        {
            // The default of 0 means a first run never skips, and only a stored value of exactly 1
            // counts as accepted.
            if (PlayerPrefs.GetInt("PrivacyPolicyAccepted", 0) == 1)
            {
                SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex + 1);
            }
            else
            {
                DeclineMenu.SetActive(false);
            }
        }
        public void SeePolicy()
        {
            Application.OpenURL(PolicyLink);
        }
        public void AcceptPolicy()
        {
            PlayerPrefs.SetInt("PrivacyPolicyAccepted", 1);
            // The next scene is found by build order. For example, from build index 0 this loads
            // index 1.
            SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex + 1);
        }
        public void DeclinePolicy()
        {
            DeclineMenu.SetActive(true);
            PolicyMenu.SetActive(false);
        }
        public void QuitApplication()
        {
            Application.Quit();
        }
        public void HideDeclineMenu()
        {
            DeclineMenu.SetActive(false);
            PolicyMenu.SetActive(true);
        }
    }
}
