/*
 * Wraps the required NavMeshAgent for battle movement. Init fetches and tunes the agent and must
 * run first; then SetDestination steers it, and Enable and Disable switch it on and off.
 */
using UnityEngine;
using UnityEngine.AI;

namespace BattleSystem
{
    [RequireComponent(typeof(NavMeshAgent))]
    //角色移动控制
    public class MovingController : MonoBehaviour
    {
        private NavMeshAgent agent;             // The nav mesh agent.

        public void Init(float speed, int priority,float radius)
        {
            agent = GetComponent<NavMeshAgent>();              // Get the nav mesh agent..
            // The agent stops within 0.2 units of the destination. Acceleration and angular speed
            // of 500 let it reach full speed and face its path almost at once.
            agent.stoppingDistance = 0.2f;
            agent.speed = speed;
            agent.avoidancePriority = priority;//设置优先级 防止卡死
            agent.radius = radius;
            agent.acceleration = 500f;
            agent.angularSpeed = 500f;
        }

        public void SetDestination(Vector3 targetPos)
        {
            // Calls made before Init, or while the agent is disabled, are ignored.
            if (agent!=null && agent.isActiveAndEnabled)
            {
                agent.destination = targetPos;
            }
        }
        public void Enable()
        {
            agent.enabled = true;
        }
        public void Disable()
        {
            agent.enabled = false;
        }
    }
}
