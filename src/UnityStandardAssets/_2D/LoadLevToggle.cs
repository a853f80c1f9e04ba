/*
 * Loads the level scene held in the shared StatLevButInfo.Levload after a short delay. Each LevN
 * handler checks MainProp.LevelNBool and, if it is set, writes the scene name for button N into
 * both NumLev and Levload; a locked level changes nothing. OnClick schedules InvFun 0.4 s later,
 * and InvFun reads Levload again at that moment, so a selection made through PressButLev loads the
 * same way as one made here.
 */
namespace UnityStandardAssets._2D
{

    using UnityEngine;
    using UnityEngine.Events;
    using UnityEngine.SceneManagement;
	using UnityEngine.UI;


    public class LoadLevToggle : MonoBehaviour
    {

        public string NumLev;




		/// <summary>
		/// Time.timeScale is static and outlives scene loads, and Invoke counts scaled time;
		/// resetting it here, before any click, keeps the 0.4 s delay in OnClick from stalling when
		/// an earlier scene left it at 0.
		/// </summary>
		private void Awake(){

			Time.timeScale = 1;

		} 


        private void Start()
        {

			// Replaces any NumLev set in the Inspector with the shared selection, which is null
			// until some handler has written Levload.
			NumLev = StatLevButInfo.Levload;

        }



		public void OnClick()
        {                       
			// The scene is fixed when InvFun runs, not at the click, so a LevN or PressLevN call
			// during the 0.4 s still changes what loads.
			Invoke("InvFun", 0.4f);
            
        }

		void InvFun(){
            // NumLev is re-read from Levload at load time, which the LevN methods also write. With
            // no level chosen yet it is null and nothing loads.
            NumLev = StatLevButInfo.Levload;
            if (NumLev != null)
			 SceneManager.LoadScene(NumLev);

		}

        /// <summary>
        /// Like every LevN handler, this writes both NumLev and Levload.
        /// </summary>
        public void Lev1()
        {

            // With the level locked, NumLev and Levload keep their old values, so a following
            // OnClick loads the previous choice, or nothing if there was none.
            if (MainProp.Level1Bool == true)
            {

                NumLev = "FunSkyDive";
                StatLevButInfo.Levload = NumLev;

                
            }
        }

        public void Lev2()
        { 
            // Scene names match PressButLev: handler LevN stores Lev(N-1), and Lev1 stores
            // FunSkyDive, so button 2 gives "Lev1".
            if (MainProp.Level2Bool == true)
            {
                NumLev = "Lev1";
                StatLevButInfo.Levload = NumLev;
                
            }
        }

        public void Lev3()
        {
            if (MainProp.Level3Bool == true)
            {
                NumLev = "Lev2";
                StatLevButInfo.Levload = NumLev;
                
            }
        }

        public void Lev4()
        {
            if (MainProp.Level4Bool == true)
            {
                NumLev = "Lev3";
                StatLevButInfo.Levload = NumLev;
                
            }
        }

        public void Lev5()
        {
            if (MainProp.Level5Bool == true)
            {
                NumLev = "Lev4";
                StatLevButInfo.Levload = NumLev;

            }
        }

        public void Lev6()
        {
            if (MainProp.Level6Bool == true)
            {
                NumLev = "Lev5";
                StatLevButInfo.Levload = NumLev;
            }
        }

        public void Lev7()
        {
            if (MainProp.Level7Bool == true)
            {
                NumLev = "Lev6";
                StatLevButInfo.Levload = NumLev;

            }
        }

        public void Lev8()
        {
            if (MainProp.Level8Bool == true)
            {
                NumLev = "Lev7";
                StatLevButInfo.Levload = NumLev;

            }
        }

        public void Lev9()
        {
            if (MainProp.Level9Bool == true)
            {
                NumLev = "Lev8";
                StatLevButInfo.Levload = NumLev;



            }
        }

        public void Lev10()
        {

            // Example: with Level10Bool true, NumLev and Levload both become "Lev9", and a click
            // 0.4 s later loads scene Lev9.
            if (MainProp.Level10Bool == true)
            {
                NumLev = "Lev9";
                StatLevButInfo.Levload = NumLev;

			}
        }

        public void Lev11()
        {
            if (MainProp.Level11Bool == true)
            {
                NumLev = "Lev10";
                StatLevButInfo.Levload = NumLev;

			}
        }

        public void Lev12()
        {
            if (MainProp.Level12Bool == true)
            {
                NumLev = "Lev11";
                StatLevButInfo.Levload = NumLev;

					}
        }

        public void Lev13()
        {

            if (MainProp.Level13Bool == true)
            {
                NumLev = "Lev12";
                StatLevButInfo.Levload = NumLev;

			}
        }

        public void Lev14()
        {

            if (MainProp.Level14Bool == true)
            {
                NumLev = "Lev13";
                StatLevButInfo.Levload = NumLev;

			}
        }

        public void Lev15()
        {
            if (MainProp.Level15Bool == true)
            {
                NumLev = "Lev14";
                StatLevButInfo.Levload = NumLev;

			}
        }

        public void Lev16()
        {
            if (MainProp.Level16Bool == true)
            {
                NumLev = "Lev15";
                StatLevButInfo.Levload = NumLev;

			}
        }


        public void Lev17()
        {


            // Lev17 to Lev20 continue the pattern with Level17Bool to Level20Bool and scenes Lev16
            // to Lev19.
            if (MainProp.Level17Bool == true)
            {
                NumLev = "Lev16";
                StatLevButInfo.Levload = NumLev;

			}
        }


        public void Lev18()
        {

            if (MainProp.Level18Bool == true)
            {
                NumLev = "Lev17";
                StatLevButInfo.Levload = NumLev;

			}
        }

        public void Lev19()
        {

            if (MainProp.Level19Bool == true)
            {
                NumLev = "Lev18";
                StatLevButInfo.Levload = NumLev;

			}
        }

        public void Lev20()
        {


            if (MainProp.Level20Bool == true)
            {
                NumLev = "Lev19";
                StatLevButInfo.Levload = NumLev;


            }
        }

    }
}
