using UnityEngine;


/// <summary>
/// Timer class
/// </summary>
/// <description>
/// A class to maintain and work as a timer.
/// It moves forward with fixed delay over time and will call the trigger function when it is reached
/// </description>
public class Timer {

	float _delay;
	float _timer;
	System.Action _callback;
	bool _triggered;

	/// <summary>
	/// Starts at zero, not yet triggered.
	/// </summary>
	public Timer(float delay, System.Action callback) {
		Reset(delay, callback);
	}

	/// <summary>
	/// True if the timer is no longer active
	/// </summary>
	public bool IsStop {
		get { return _triggered; }
	}


	/// <summary>
	/// Resets the timer with a delay time and callback trigger
	/// </summary>
	public void Reset(float delay, System.Action callback) {
		_delay = delay;
		Reset(callback);
	}

	/// <summary>
	/// Resets the timer using a callback trigger
	/// </summary>
	public void Reset(System.Action callback) {
		_callback = callback;
		Reset();
	}

	/// <summary>
	/// The time elapsed so far
	/// </summary>
	public float Value {
		get { return _timer; }
	}

	/// <summary>
	/// Count down to the triggered period
	/// </summary>
	public float CountDown {
		get { return _delay - _timer; }
	}

	/// <summary>
	/// The process from 0 to 1
	/// </summary>
	public float Progress {
		// With _delay 0, this is 0/0, which gives NaN.
		get { return _timer / _delay; }
	}

	/// <summary>
	/// Resets this instance.
	/// </summary>
	public void Reset() {
		_timer = 0;
		_triggered = false;
	}
	
	/// <summary>
	/// The timer moves forward with the deltaTime provided
	/// </summary>
	public void Update(float deltaTime) {
		
		if (_triggered == false) {
			_timer += deltaTime;
			// The overshoot is dropped, so Value stops at the delay and Progress stops at 1. With
			// a delay of 2 and steps of 0.5, 1 and 1, the timer reads 0.5, 1.5 and then 2, and
			// fires on the third step. It fires once, until Reset.
			if (_timer >= _delay) {
				_timer = _delay;
				Trigger();
			}
		}
	}
	
	/// <summary>
	/// Call the trigger function when arrived
	/// </summary>
	void Trigger() {
		// The flag is set before the callback, so the callback may call Reset to run the timer
		// again.
		_triggered = true;
		if (_callback != null)
			_callback();
	}
};
