// Stand-in for the App42 SDK and its leaderboard server: scores are kept in memory for the life of
// the process. No network and no key check; answers come on the next frame, as from a server.
// App42API.online = false takes it offline.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using com.shephertz.app42.paas.sdk.csharp.game;

namespace com.shephertz.app42.paas.sdk.csharp {

	public interface App42CallBack {
		void OnSuccess(object response);
		void OnException(Exception e);
	}

	public class App42OfflineResponse {
	}

	public class App42Exception : Exception {
		int appErrorCode;

		public App42Exception(string message, int appErrorCode) : base(message){
			this.appErrorCode = appErrorCode;
		}

		public int GetAppErrorCode(){
			return appErrorCode;
		}
	}

	public static class App42Log {
		public static bool debug;

		public static void SetDebug(bool debug){
			App42Log.debug = debug;
		}
	}

	public static class App42API {
		public static string apiKey, secretKey;
		public static bool offlineStorage;
		public static int offlineCacheSize;
		public static bool online = true;

		public static void Initialize(string apiKey, string secretKey){
			App42API.apiKey = apiKey;
			App42API.secretKey = secretKey;
		}

		public static void SetOfflineStorage(bool offlineStorage, int offlineCacheSize){
			App42API.offlineStorage = offlineStorage;
			App42API.offlineCacheSize = offlineCacheSize;
		}

		public static ScoreBoardService BuildScoreBoardService(){
			return new ScoreBoardService();
		}
	}
}

namespace com.shephertz.app42.paas.sdk.csharp.game {

	public class Game {
		string name;
		IList<Score> scoreList;

		public Game(string name, IList<Score> scoreList){
			this.name = name;
			this.scoreList = scoreList;
		}

		public string GetName(){
			return name;
		}

		public IList<Score> GetScoreList(){
			return scoreList;
		}

		public class Score {
			string userName;
			double value;

			public Score(string userName, double value){
				this.userName = userName;
				this.value = value;
			}

			public string GetUserName(){
				return userName;
			}

			public double GetValue(){
				return value;
			}
		}
	}

	public class ScoreBoardService {
		static Dictionary<string, List<Game.Score>> games = new Dictionary<string, List<Game.Score>>();
		static List<Action> kept = new List<Action>();

		public void SaveUserScore(string gameName, string userName, double value, App42CallBack callBack){
			Game.Score score = new Game.Score(userName, value);
			Action save = delegate() {
				if (!games.ContainsKey(gameName)) games[gameName] = new List<Game.Score>();
				games[gameName].Add(score);
			};
			if (Offline(callBack, save)) return;
			save();
			Answer(callBack, new Game(gameName, new List<Game.Score> { score }));
		}

		/// <summary>
		/// The game's scores, highest first, at most max of them.
		/// </summary>
		public void GetTopNRankers(string gameName, int max, App42CallBack callBack){
			if (Offline(callBack, null)) return;
			List<Game.Score> scores;
			if (!games.TryGetValue(gameName, out scores)) {
				Answer(callBack, new App42Exception("Scores for the game with the name " + gameName + " do not exist.", 3013));
				return;
			}
			Answer(callBack, new Game(gameName, scores.OrderByDescending(s => s.GetValue()).Take(max).ToList()));
		}

		/// <summary>
		/// Offline, a save is kept for the next call made online, and with offline storage on the
		/// call is answered App42OfflineResponse. Online, the kept saves are stored first.
		/// </summary>
		static bool Offline(App42CallBack callBack, Action save){
			if (App42API.online) {
				foreach (Action keptSave in kept) {
					keptSave();
				}
				kept.Clear();
				return false;
			}
			if (!App42API.offlineStorage) {
				Answer(callBack, new App42Exception("The network is not available.", 0));
				return true;
			}
			if (save != null) kept.Add(save);
			Answer(callBack, new App42OfflineResponse());
			return true;
		}

		static void Answer(App42CallBack callBack, object response){
			Engine.Later(delegate() {
				if (response is Exception) {
					callBack.OnException((Exception)response);
				} else {
					callBack.OnSuccess(response);
				}
			});
		}
	}
}
