using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang;

public partial class PouController : MonoBehaviour
{
	[Serializable]
	internal sealed class BuyMeSpeechGenerator : GenericGenerator<WaitForSeconds>
	{
		internal PouController Owner;

		public BuyMeSpeechGenerator(PouController owner)
		{
			Owner = owner;
		}

		public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new BuyMeSpeechEnumerator(Owner);
		}

		[Serializable]
		internal sealed class BuyMeSpeechEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
		{
			internal PouController Owner;

			public BuyMeSpeechEnumerator(PouController owner)
			{
				Owner = owner;
			}

			/// <summary>
			/// A fresh enumerator matches no numbered case and lands in default, which is the entry
			/// step.
			/// </summary>
			public override bool MoveNext()
			{
				switch (_state)
				{
					case 1:
						return false;
					case 2:
						// StartCoroutine_Auto does not wait for the speech routine, so the 2 s
						// yield is the only thing spacing the words.
						Owner.StartCoroutine_Auto(Owner.say_to_me("youare.wav"));
						return Yield(3, new WaitForSeconds(2f));
					case 3:
						Owner.StartCoroutine_Auto(Owner.say_to_me("poor.wav"));
						return Yield(4, new WaitForSeconds(2f));
					case 4:
						Owner.StartCoroutine_Auto(Owner.say_to_me("ineed.wav"));
						return Yield(5, new WaitForSeconds(2f));
					case 5:
						Owner.StartCoroutine_Auto(Owner.say_to_me("ineed.wav"));
						return Yield(6, new WaitForSeconds(7f));
					case 6:
						// The flag is cleared only after the final 7 s. Until then any new run
						// sees 1 in default and ends without speaking.
						Owner.one_say_buy_me = 0;
						break;
					default:
						if (Owner.one_say_buy_me != 0)
							break;
						// The flag is set before the first word, so a second start during this run
						// exits at once.
						Owner.one_say_buy_me = 1;
						Owner.StartCoroutine_Auto(Owner.say_to_me("ineed.wav"));
						return Yield(2, new WaitForSeconds(2f));
				}
				YieldDefault(1);
				return false;
			}
		}
	}

	[Serializable]
	internal sealed class MenuBuyMeGenerator : GenericGenerator<WaitForSeconds>
	{
		internal PouController Owner;

		public MenuBuyMeGenerator(PouController owner)
		{
			Owner = owner;
		}

		public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new MenuBuyMeEnumerator(Owner);
		}

		[Serializable]
		internal sealed class MenuBuyMeEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
		{
			internal PouController Owner;

			public MenuBuyMeEnumerator(PouController owner)
			{
				Owner = owner;
			}

			public override bool MoveNext()
			{
				switch (_state)
				{
					case 1:
						return false;
					case 2:
						Owner.StartCoroutine_Auto(Owner.say_to_me("youare.wav"));
						return Yield(3, new WaitForSeconds(2f));
					case 3:
						Owner.StartCoroutine_Auto(Owner.say_to_me("poor.wav"));
						return Yield(4, new WaitForSeconds(2f));
					case 4:
						Owner.menu_buy_me = 1;
						return Yield(5, new WaitForSeconds(20f));
					case 5:
						Owner.menu_buy_me = 0;
						return Yield(6, new WaitForSeconds(60f));
					case 6:
						Owner.StartCoroutine_Auto(Owner.say_to_me("youare.wav"));
						return Yield(7, new WaitForSeconds(2f));
					case 7:
						Owner.StartCoroutine_Auto(Owner.say_to_me("poor.wav"));
						return Yield(8, new WaitForSeconds(2f));
					case 8:
						Owner.menu_buy_me = 1;
						return Yield(9, new WaitForSeconds(20f));
					case 9:
						Owner.menu_buy_me = 0;
						return Yield(10, new WaitForSeconds(60f));
					case 10:
						Owner.StartCoroutine_Auto(Owner.say_to_me("youare.wav"));
						return Yield(11, new WaitForSeconds(2f));
					case 11:
						Owner.StartCoroutine_Auto(Owner.say_to_me("poor.wav"));
						return Yield(12, new WaitForSeconds(2f));
					case 12:
						Owner.menu_buy_me = 1;
						return Yield(13, new WaitForSeconds(20f));
					case 13:
						Owner.menu_buy_me = 0;
						break;
					default:
						// The sequence runs only when the install duration is more than 9999 whole
						// days. For example, Days = 3 breaks straight to the finished state, and
						// menu_buy_me is left untouched.
						if (Owner.durationInstall.Days <= 9999)
							break;
						// The first pair of words comes only after this 60 s wait.
						return Yield(2, new WaitForSeconds(60f));
				}
				YieldDefault(1);
				return false;
			}
		}
	}

	[Serializable]
	internal sealed class NeedsSpeechGenerator : GenericGenerator<WaitForSeconds>
	{
		internal PouController Owner;

		public NeedsSpeechGenerator(PouController owner)
		{
			Owner = owner;
		}

		public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new NeedsSpeechEnumerator(Owner);
		}

		[Serializable]
		internal sealed class NeedsSpeechEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
		{
			internal PouController Owner;

			public NeedsSpeechEnumerator(PouController owner)
			{
				Owner = owner;
			}

			public override bool MoveNext()
			{
				switch (_state)
				{
					case 1:
						return false;
					case 2:
						Owner.StartCoroutine_Auto(Owner.say_to_me("hungry.wav"));
						return Yield(3, new WaitForSeconds(2f));
					case 3:
						return CheckPlay();
					case 4:
						Owner.StartCoroutine_Auto(Owner.say_to_me("boring.wav"));
						return Yield(5, new WaitForSeconds(2f));
					case 5:
						return CheckMoney();
					case 6:
						Owner.StartCoroutine_Auto(Owner.say_to_me("poor.wav"));
						return Yield(7, new WaitForSeconds(2f));
					case 7:
						return CheckEnergy();
					case 8:
						Owner.StartCoroutine_Auto(Owner.say_to_me("sleepy.wav"));
						return Yield(9, new WaitForSeconds(2f));
					case 9:
						return CheckHealth();
					case 10:
						Owner.StartCoroutine_Auto(Owner.say_to_me("sick.wav"));
						return Yield(11, new WaitForSeconds(2f));
					case 11:
						// This step is reached only through the health branch, so shitting starts
						// only when health is below 50.
						Owner.StartCoroutine_Auto(Owner.shitting());
						return WaitBeforeNextTalk();
					case 12:
						Owner.one_say_what_feel = true;
						break;
					default:
						// Both can_speak and one_say_what_feel must be true. Clearing the flag at
						// once stops a parallel run from starting until case 12 sets it again.
						if (!Owner.can_speak || !Owner.one_say_what_feel)
							break;
						Owner.one_say_what_feel = false;
						// Example: with food 30, play 80, money 500, energy 40 and health 70, the
						// run speaks for food and energy only, then goes to the long wait.
						if (Owner.food < 50)
						{
							Owner.StartCoroutine_Auto(Owner.say_to_me("im.wav"));
							return Yield(2, new WaitForSeconds(1f));
						}
						// When food is fine, the chain starts at the play check within this same
						// call.
						return CheckPlay();
				}
				YieldDefault(1);
				return false;
			}

			/// <summary>
			/// The Check methods share one shape: speak and yield to the case that names this need,
			/// or fall through to the next check. Their order is what gives the fixed order of the
			/// clips.
			/// </summary>
			private bool CheckPlay()
			{
				if (Owner.play < 50)
				{
					Owner.StartCoroutine_Auto(Owner.say_to_me("im.wav"));
					return Yield(4, new WaitForSeconds(1f));
				}
				return CheckMoney();
			}

			private bool CheckMoney()
			{
				// Money uses 450 as its limit, while the other needs use 50.
				if (Owner.money < 450)
				{
					Owner.StartCoroutine_Auto(Owner.say_to_me("im.wav"));
					return Yield(6, new WaitForSeconds(1f));
				}
				return CheckEnergy();
			}

			private bool CheckEnergy()
			{
				if (Owner.energy < 50)
				{
					Owner.StartCoroutine_Auto(Owner.say_to_me("im.wav"));
					return Yield(8, new WaitForSeconds(1f));
				}
				return CheckHealth();
			}

			private bool CheckHealth()
			{
				if (Owner.health < 50)
				{
					Owner.StartCoroutine_Auto(Owner.say_to_me("im.wav"));
					return Yield(10, new WaitForSeconds(1f));
				}
				return WaitBeforeNextTalk();
			}

			private bool WaitBeforeNextTalk()
			{
				// The int overload of Random.Range excludes its maximum, so the pause is a whole
				// number of seconds from 40 to 49. When it ends, case 12 re-enables speech.
				return Yield(12, new WaitForSeconds(UnityEngine.Random.Range(40, 50)));
			}
		}
	}

	[Serializable]
	internal sealed class RandomShitGenerator : GenericGenerator<WaitForSeconds>
	{
		internal PouController Owner;

		public RandomShitGenerator(PouController owner)
		{
			Owner = owner;
		}

		public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new RandomShitEnumerator(Owner);
		}

		[Serializable]
		internal sealed class RandomShitEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
		{
			/// <summary>
			/// The roll is kept as a field, but it is read only within the entry step.
			/// </summary>
			internal int RandomRoll;

			internal PouController Owner;

			public RandomShitEnumerator(PouController owner)
			{
				Owner = owner;
			}

			public override bool MoveNext()
			{
				switch (_state)
				{
					case 1:
						return false;
					case 2:
						Owner.StartCoroutine_Auto(Owner.one_shit());
						return Yield(3, new WaitForSeconds(2f));
					case 3:
						break;
					case 4:
						Owner.StartCoroutine_Auto(Owner.one_shit());
						return Yield(5, new WaitForSeconds(2f));
					case 5:
						Owner.StartCoroutine_Auto(Owner.one_shit());
						break;
					case 6:
						Owner.StartCoroutine_Auto(Owner.one_shit());
						return Yield(7, new WaitForSeconds(2f));
					case 7:
						Owner.StartCoroutine_Auto(Owner.one_shit());
						return Yield(8, new WaitForSeconds(2f));
					case 8:
						Owner.StartCoroutine_Auto(Owner.one_shit());
						break;
					case 9:
						Owner.StartCoroutine_Auto(Owner.one_shit());
						return Yield(10, new WaitForSeconds(2f));
					case 10:
						Owner.StartCoroutine_Auto(Owner.one_shit());
						return Yield(11, new WaitForSeconds(2f));
					case 11:
						Owner.StartCoroutine_Auto(Owner.one_shit());
						break;
					default:
						// With an int max of 5 exclusive, the roll is 1 to 4, and roll n gives n
						// one_shit starts. Roll 3, for instance, runs default, case 4 and case 5.
						// Roll 1 starts one and then finishes in the same call.
						RandomRoll = UnityEngine.Random.Range(1, 5);
						if (RandomRoll == 1)
							Owner.StartCoroutine_Auto(Owner.one_shit());
						if (RandomRoll == 2)
						{
							Owner.StartCoroutine_Auto(Owner.one_shit());
							return Yield(2, new WaitForSeconds(2f));
						}
						if (RandomRoll == 3)
						{
							Owner.StartCoroutine_Auto(Owner.one_shit());
							return Yield(4, new WaitForSeconds(2f));
						}
						if (RandomRoll == 4)
						{
							Owner.StartCoroutine_Auto(Owner.one_shit());
							return Yield(6, new WaitForSeconds(2f));
						}
						if (RandomRoll == 5)
						{
							Owner.StartCoroutine_Auto(Owner.one_shit());
							Owner.StartCoroutine_Auto(Owner.one_shit());
							return Yield(9, new WaitForSeconds(2f));
						}
						break;
				}
				YieldDefault(1);
				return false;
			}
		}
	}

	[Serializable]
	internal sealed class HealthResetGenerator : GenericGenerator<WaitForSeconds>
	{
		internal PouController Owner;

		public HealthResetGenerator(PouController owner)
		{
			Owner = owner;
		}

		public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new HealthResetEnumerator(Owner);
		}

		[Serializable]
		internal sealed class HealthResetEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
		{
			internal PouController Owner;

			public HealthResetEnumerator(PouController owner)
			{
				Owner = owner;
			}

			public override bool MoveNext()
			{
				switch (_state)
				{
					case 1:
						return false;
					case 2:
						Owner.StartCoroutine_Auto(Owner.say_to_me("youare.wav"));
						return Yield(3, new WaitForSeconds(2f));
					case 3:
						Owner.StartCoroutine_Auto(Owner.say_to_me("stupid.wav"));
						return Yield(4, new WaitForSeconds(2f));
					case 4:
						return Yield(5, new WaitForSeconds(3f));
					case 5:
						Owner.StartCoroutine_Auto(Owner.say_to_me("im.wav"));
						return Yield(6, new WaitForSeconds(2f));
					case 6:
						Owner.StartCoroutine_Auto(Owner.say_to_me("sick.wav"));
						return Yield(7, new WaitForSeconds(2f));
					case 7:
						break;
					default:
						// The field is set first, so the save calls, the "health" PlayerPrefs key
						// and the label all see 0. hack_save runs both before and after the
						// PlayerPrefs write.
						Owner.health = 0;
						Owner.hack_save();
						PlayerPrefs.SetInt("health", Owner.health);
						Owner.hack_save();
						// Joining an empty string and the int builds the label text, so the
						// field shows 0.
						GameObject.Find("GUI_Health").GetComponent<GUIText>().text = string.Empty + Owner.health;
						Owner.StartCoroutine_Auto(Owner.say_to_me("ofuck.wav"));
						return Yield(2, new WaitForSeconds(2f));
				}
				YieldDefault(1);
				return false;
			}
		}
	}

	[Serializable]
	internal sealed class LevelUpGenerator : GenericGenerator<WaitForSeconds>
	{
		internal PouController Owner;

		public LevelUpGenerator(PouController owner)
		{
			Owner = owner;
		}

		public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new LevelUpEnumerator(Owner);
		}

		[Serializable]
		internal sealed class LevelUpEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
		{
			internal PouController Owner;

			public LevelUpEnumerator(PouController owner)
			{
				Owner = owner;
			}

			public override bool MoveNext()
			{
				switch (_state)
				{
					case 1:
						return false;
					case 2:
						// After a full minute, time_carre_pou grows by 1, and time_play goes back
						// to 0 so that the next run can time another minute.
						Owner.time_carre_pou = Owner.time_carre_pou + 1;
						Owner.hack_save();
						Owner.time_play = 0;
						break;
					default:
						// time_play works as a lock. Only a run that finds it at 0 starts the 60 s
						// timer. Any other run skips the timer and goes straight to the level
						// check.
						if (Owner.time_play == 0)
						{
							Owner.time_play = 1;
							return Yield(2, new WaitForSeconds(60f));
						}
						break;
				}
				// Only the day of the month is compared. With wczoraj 12, any date whose Day is 13
				// passes, while any date whose Day is 12 does not. All four stats must be strictly
				// above 90; a stat of exactly 90 fails.
				if (Owner.TimeNow.Day != Owner.wczoraj && Owner.health > 90 && Owner.play > 90 && Owner.food > 90 && Owner.energy > 90)
				{
					Owner.wczoraj = Owner.TimeNow.Day;
					// The day is written both to the field and to PlayerPrefs, so the once-a-day
					// limit holds after a restart.
					PlayerPrefs.SetInt("wczoraj", Owner.TimeNow.Day);
					Owner.level = Owner.level + 1;
					Owner.hack_save();
					Owner.message = "+1 LEVEL";
					// PlayOneShot multiplies its volume scale by the source volume, so 1/volume
					// plays the bell at full level. For example, a volume of 0.5 gives a scale of
					// 2 and an effective level of 1.
					Owner.GetComponent<AudioSource>().PlayOneShot(Owner.bell, 1f / Owner.GetComponent<AudioSource>().volume);
					// Destroy_Sciana runs only on a level-up.
					Owner.Destroy_Sciana();
				}
				YieldDefault(1);
				return false;
			}
		}
	}

	/// <summary>
	/// say_to_me's routine: it loads a word that learn_word recorded into the cache folder and,
	/// once the WWW has finished, plays it on the pet's AudioSource the way PlayRandomSound does.
	/// </summary>
	[Serializable]
	internal sealed class LoadFileGenerator : GenericGenerator<WWW>
	{
		internal string FileName;

		internal PouController Owner;

		public LoadFileGenerator(string file, PouController owner)
		{
			FileName = file;
			Owner = owner;
		}

		public override System.Collections.Generic.IEnumerator<WWW> GetEnumerator()
		{
			return new LoadFileEnumerator(FileName, Owner);
		}

		[Serializable]
		internal sealed class LoadFileEnumerator : GenericGeneratorEnumerator<WWW>, System.Collections.IEnumerator
		{
			internal string Music;

			internal WWW Loader;

			internal string FileName;

			internal PouController Owner;

			public LoadFileEnumerator(string file, PouController owner)
			{
				FileName = file;
				Owner = owner;
			}

			/// <summary>
			/// Yielding the WWW makes Unity resume this coroutine only when the request has
			/// finished, so case 2 reads the audioClip of a completed load.
			/// </summary>
			public override bool MoveNext()
			{
				switch (_state)
				{
					case 1:
						return false;
					case 2:
						// The clip goes through the sound field and plays as a one-shot, so a word
						// started while another is still playing sounds over it.
						Owner.sound = Loader.audioClip;
						// The pitch is reset to 1 before playing, so the word sounds at normal
						// pitch whatever pitch the source held.
						Owner.GetComponent<AudioSource>().pitch = 1f;
						Owner.GetComponent<AudioSource>().PlayOneShot(Owner.sound, 1f / Owner.GetComponent<AudioSource>().volume);
						break;
					default:
						// The words live in temporaryCachePath under the names learn_word saved
						// them with, e.g. "im.wav".
						Music = "file://" + Application.temporaryCachePath + "/" + FileName;
						Loader = new WWW(Music);
						return Yield(2, Loader);
				}
				YieldDefault(1);
				return false;
			}
		}
	}
}
