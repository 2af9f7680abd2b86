/*
 * Abstract base whose InitCacheField returns false unless a subclass overrides it.
 */
using UnityEngine;

public abstract class CacheBehaviour : MonoBehaviour
{
	public virtual bool InitCacheField(){
		return false;
	}
}
